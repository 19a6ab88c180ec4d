/*
 * Declares managed views of native COM interfaces and the enums they use, so .NET code can call a
 * native component through runtime-callable wrappers with no managed implementation. Each
 * interface's Guid is the IID the runtime passes to QueryInterface when a COM object is cast to
 * that interface; if the object refuses it, the cast throws InvalidCastException. IDeviceCtrl
 * holds the methods that return an int device handle through an out parameter, and most methods on
 * the other interfaces take such an int as their hDevice argument. No method sets PreserveSig, so
 * a failing HRESULT from the native side becomes a managed exception instead of a return value.
 */
namespace VelsaRio {
    /// <summary>
    /// IUnknown-based, so the first declared method sits at vtable slot 3, after QueryInterface,
    /// AddRef and Release, and each later method takes the next slot in declaration order.
    /// Inserting, removing or reordering a declaration shifts every later slot, and calls then
    /// reach the wrong native function without any error at compile time.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
     System.Runtime.InteropServices.Guid("C70C319D-2E4E-4AE9-A96C-F8419470AEEB"),
     System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAsioConfig {
        
        /// <summary>
        /// InternalCall means the method has no managed body, and the runtime forwards the call
        /// through the COM wrapper to the native vtable entry. The int argument is passed as a
        /// plain 32-bit value, and the out int receives whatever the native side writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCaptureEndpoint(
                        [System.Runtime.InteropServices.In()] int bDSDMode, out int pDevice);
        
        /// <summary>
        /// Has the same signature as GetCaptureEndpoint but takes the next vtable slot. Swapping
        /// the two declarations would silently swap which native function each name reaches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRenderEndpoint(
                        [System.Runtime.InteropServices.In()] int bDSDMode, out int pDevice);
        
        /// <summary>
        /// The setters take the handle first and the mode second, while the getters take the mode
        /// first and return the handle. Both arguments are int, so the compiler cannot catch a
        /// swapped pair at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRenderEndpoint(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] int bDSDMode);
        
        /// <summary>
        /// Declared after SetRenderEndpoint, the reverse of the getter pair above. Slot order
        /// follows declaration order, not the pairing of names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCaptureEndpoint(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] int bDSDMode);
        
        /// <summary>
        /// A single call fills both out ints for one handle, so reading capture and render support
        /// takes one round trip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDsdCompatibility(
                        [System.Runtime.InteropServices.In()] int hDevice, out int bDsdCaptSupp, out int bDsdRendSupp);
        
        /// <summary>
        /// The native side fills the out ints by parameter position, not by name, so the two outs
        /// must keep their current order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPcmCompatibility(
                        [System.Runtime.InteropServices.In()] int hDevice, out int bPcmCaptSupp, out int bPcmRendSupp);
        
        /// <summary>
        /// Both out enums are marshalled as 32-bit integers. ComAliasName only records the
        /// type-library alias and does not change marshalling, so a native value outside the two
        /// declared members still arrives as an undefined ZALNORIA_EClkSrc value and does not fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetClockSource(
                        [System.Runtime.InteropServices.In()] int hDevice, 
            [System.Runtime.InteropServices.ComAliasName("VelsaRio.ZALNORIA_EClkSrc")] out ZALNORIA_EClkSrc captClkSrc, 
            [System.Runtime.InteropServices.ComAliasName("VelsaRio.ZALNORIA_EClkSrc")] out ZALNORIA_EClkSrc rendClkSrc);
    }
    
    /// <summary>
    /// IUnknown-based like IAsioConfig, so slots start at 3 in declaration order. Each method takes
    /// the device handle as its first argument.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
     System.Runtime.InteropServices.Guid("C7A6129B-BA3B-413C-B4F1-9F47701388E6"),
     System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IChannelDetection {
        
        /// <summary>
        /// The enable value crosses as a raw int. The managed side neither checks nor normalises
        /// it, so any int reaches the native code unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChannelDetectSetEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, [System.Runtime.InteropServices.In()] int Enable);
        
        /// <summary>
        /// Getter paired with the setter above and placed in the next slot. The out int is written
        /// by the native side and is not initialised beforehand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChannelDetectGetEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, out int Enable);
        
        /// <summary>
        /// Same shape as ChannelDetectSetEnable in its own slot. Keep the pair order when editing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChannelDetectSetRMSEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, [System.Runtime.InteropServices.In()] int RMSEnable);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChannelDetectGetRMSEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, out int Enable);
        
        /// <summary>
        /// The mask is unsigned, so if the native side sets bit 31 the value reads as a large
        /// positive number, for example 0x80000000 = 2147483648, and not as a negative one. Bit
        /// tests therefore behave without sign-extension surprises.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChannelDetectGetActivityMask(
                        [System.Runtime.InteropServices.In()] int hDevice, out uint Mask);
        
        /// <summary>
        /// ChannelID crosses as its underlying integer, so its member values must match what the
        /// native side expects. The level comes back as a 32-bit float.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChannelDetectGetChannelLevel(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] ChannelID Channel, out float ChannelLevel);
    }
    
    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this interface as dual, and TypeLibType
    /// gives it the dual and dispatchable flags. The DispIds therefore matter for late-bound
    /// callers, and the declaration order matters for vtable callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
     System.Runtime.InteropServices.Guid("5FCE04E5-0C26-4FBB-89B8-9B357D23F96A"),
     System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IControlApiA {
        
        /// <summary>
        /// Initialize occupies vtable slot 7, after the three IUnknown and four IDispatch methods
        /// that every dual interface inherits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize();
        
        /// <summary>
        /// Takes slot 8, directly after Initialize. Its DispId, 35, is independent of that
        /// position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Uninitialize();
    }
    
    /// <summary>
    /// IUnknown-based. It exposes the methods that produce or translate device handles, along with
    /// device-wide configuration calls, and its slots run from 3 in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
     System.Runtime.InteropServices.Guid("362A59B7-9763-48FC-AFB9-DA6BEBD88CC2"),
     System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDeviceCtrl {
        
        /// <summary>
        /// The list pointer is caller-owned memory: the marshaller passes the IntPtr as it is and
        /// does not allocate, copy or free anything. The signature carries no element type, so the
        /// buffer's size and layout are settled only between the caller and the native side. The
        /// count comes back through a separate out uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumerateDevices(
                        [System.Runtime.InteropServices.In()] uint MaxDevices, 
                        [System.Runtime.InteropServices.In()] System.IntPtr pDeviceList, out uint pDevicesFound);
        
        /// <summary>
        /// The DeviceType value is a raw 32-bit integer cast to the enum, so compare it against
        /// named members instead of assuming it is one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDeviceType(
                        [System.Runtime.InteropServices.In()] int hDevice, out DeviceType pDeviceType);
        
        /// <summary>
        /// Paired with GetDeviceHandle below, it maps in the opposite direction: handle to uint
        /// port id here, uint port id to handle there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDevicePortID(
                        [System.Runtime.InteropServices.In()] int hDevice, out uint pPortNID);
        
        /// <summary>
        /// Gives a handle from a port id. Unlike most methods, it does not need a handle it already
        /// holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDeviceHandle(
                        [System.Runtime.InteropServices.In()] uint PortNID, out int pDevice);
        
        /// <summary>
        /// Returns the channel information as an unsigned 32-bit value, so bit 31 reads as a
        /// positive number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDeviceChannels(
                        [System.Runtime.InteropServices.In()] int hDevice, out uint pChannelMask);
        
        /// <summary>
        /// For a BStr out string, the marshaller turns the returned BSTR into a managed string and
        /// frees the native BSTR. A null BSTR becomes a null string, so callers should check for
        /// null before using the name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDeviceName(
                        [System.Runtime.InteropServices.In()] int hDevice, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string DeviceName);
        
        /// <summary>
        /// Same BSTR out pattern as GetDeviceName, with the member name used as it is spelled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetControlerName(
                        [System.Runtime.InteropServices.In()] int hDevice, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ControlerName);
        
        /// <summary>
        /// Gives the string id that GetDeviceHandleFromId accepts. Together the two methods map
        /// between a handle and a string id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDeviceId(
                        [System.Runtime.InteropServices.In()] int hDevice, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string DeviceId);
        
        /// <summary>
        /// For an In BStr, the marshaller allocates a BSTR for the length of the call and frees it
        /// afterwards. A null string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDeviceHandleFromId(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceId, out int hDevice);
        
        /// <summary>
        /// Both parameters are strings marshalled as BSTRs, so swapping the arguments compiles and
        /// fails only at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadPresetEx(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PresetName, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Id);
        
        /// <summary>
        /// The struct passes by reference. If TORLERIA_SKPICTRLS is blittable, the caller's
        /// variable is pinned and its address is passed directly. If it is not, a marshalled copy
        /// goes in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetControlsEx(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] ref TORLERIA_SKPICTRLS pCtrls);
        
        /// <summary>
        /// Same signature as SetControlsEx but its own vtable slot, so the two stay separate entry
        /// points even though their arguments look identical.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetControlsRelay(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] ref TORLERIA_SKPICTRLS pCtrls);
        
        /// <summary>
        /// [In] on a by-ref struct affects what comes back. If TORLERIA_SKPICTRLS is blittable, the
        /// native side writes straight into the pinned caller variable and the caller sees the
        /// changes. If it is not blittable, only a temporary copy is passed and nothing is copied
        /// back. The buffer size goes in as a uint, and the size comes back through an out uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetControlsEx(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] ref TORLERIA_SKPICTRLS pCtrls, 
                        [System.Runtime.InteropServices.In()] uint ulBuffSize, out uint pulCtrlSize);
        
        /// <summary>
        /// Takes no device handle, unlike SetSpeakerConfig below, which takes a handle and the same
        /// uint config type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHWSpeakerConfig(
                        [System.Runtime.InteropServices.In()] uint Config);
        
        /// <summary>
        /// The config crosses as a raw uint, and nothing on the managed side checks its value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSpeakerConfig(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] uint Config);
        
        /// <summary>
        /// Read counterpart of SetSpeakerConfig, with the same uint type, so a value read here can
        /// be passed straight back to the setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSpeakerConfig(
                        [System.Runtime.InteropServices.In()] int hDevice, out uint Config);
        
        /// <summary>
        /// Like BypassSystemComp below, it takes only a uint and no device handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BypassSystemEq(
                        [System.Runtime.InteropServices.In()] uint Bypass);
        
        /// <summary>
        /// Same signature as BypassSystemEq, in the next slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BypassSystemComp(
                        [System.Runtime.InteropServices.In()] uint Bypass);
        
        /// <summary>
        /// Getter declared before its setter. The uint comes back as written by the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetHeadphoneConfig(
                        [System.Runtime.InteropServices.In()] int hDevice, out uint Config);
        
        /// <summary>
        /// Same arguments as SetHeadphoneConfigRelay below. Only the vtable slot tells the two
        /// apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHeadphoneConfig(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] uint Config);
        
        /// <summary>
        /// Separate entry point with the same signature as SetHeadphoneConfig. Swapping the two
        /// declarations would swap their behaviour without any compile error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHeadphoneConfigRelay(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] uint Config);
        
        /// <summary>
        /// The direction arrives as a raw integer cast to ZALNORIA_EDataFlow. The enum also defines
        /// ZALNORIA_eAll, so callers should handle every named member and not assume only render or
        /// capture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDeviceDirection(
                        [System.Runtime.InteropServices.In()] int hDevice, 
            [System.Runtime.InteropServices.ComAliasName("VelsaRio.ZALNORIA_EDataFlow")] out ZALNORIA_EDataFlow dir);
        
        /// <summary>
        /// Use ZALNORIA_eRender or ZALNORIA_eCapture here. ZALNORIA_EDataFlow_enum_count is a
        /// count, not a direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDefaultDeviceHandle(
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("VelsaRio.ZALNORIA_EDataFlow")] ZALNORIA_EDataFlow dir, out int hDevice);
    }
    
    /// <summary>
    /// IUnknown-based, with slots from 3 in declaration order. Every method takes the device handle
    /// first.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
     System.Runtime.InteropServices.Guid("3C53F065-9BAF-4AD0-B7E1-CA0EE48C7AEC"),
     System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDigitalRateCtrl {
        
        /// <summary>
        /// The capabilities come back as a plain uint, not as a DigitalDataRate, so they are not
        /// tied to the enum's members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryDigitalDataRateCapabilities(
                        [System.Runtime.InteropServices.In()] int hDevice, out uint Rates);
        
        /// <summary>
        /// The rate arrives as the DigitalDataRate enum's underlying integer, so an unlisted native
        /// value still arrives without error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDigitalDataRate(
                        [System.Runtime.InteropServices.In()] int hDevice, out DigitalDataRate Rate);
        
        /// <summary>
        /// Any DigitalDataRate value, named or cast from an int, is passed through unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDigitalDataRate(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] DigitalDataRate Rate);
        
        /// <summary>
        /// Enable is a raw int with no managed validation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DigitalDataOutputSetEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] int Enable);
        
        /// <summary>
        /// Getter for the output enable flag, in the slot after the setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DigitalDataOutputGetEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, out int Enable);
    }
    
    /// <summary>
    /// With no InterfaceType attribute this interface is dual, so its vtable begins at slot 7,
    /// after the IUnknown and IDispatch methods. The get_ and set_ methods below fill slots 7 to 12
    /// in pairs.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
     System.Runtime.InteropServices.Guid("092D3AD3-1B1F-412F-8B4E-1B0D1638E5CA"),
     System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IBassMgrHDA {
        
        /// <summary>
        /// Sharing DispId 4 with set_PreSubmixChannelGain makes the two a property get/put pair for
        /// late-bound callers, because IDispatch tells them apart by the invoke flags. The float is
        /// the managed return value because PreserveSig is not set, so the HRESULT is checked by
        /// the runtime and not returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        float get_PreSubmixChannelGain(int idxChan);
        
        /// <summary>
        /// Slot 8, right after its getter. The channel index comes first and the new gain last,
        /// which matches the usual property-put layout in which the value is the final argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_PreSubmixChannelGain(int idxChan, float fGainDb);
        
        /// <summary>
        /// DispId 5 getter in slot 9. It returns the float directly, like get_PreSubmixChannelGain.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        float get_SubmixReturnChannelGain(int idxChan);
        
        /// <summary>
        /// Slot 10, with the same index-then-value order as the other setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_SubmixReturnChannelGain(int idxChan, float fGainDb);
        
        /// <summary>
        /// Returns an int flag in slot 11. The native side decides what nonzero means, and the
        /// managed side does not convert it to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        int get_ApplyHighpassToNonLFEChannel(int idxChan);
        
        /// <summary>
        /// Slot 12. The flag is passed as a raw int and is not normalised to 0 or 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_ApplyHighpassToNonLFEChannel(int idxChan, int bFilter);
        
        /// <summary>
        /// Slot 13. Both enums are passed by value as their underlying integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFullrangeSpeakerPairSize(
                        BASS_MGR_SPEAKER_PAIR ePair, BASS_MGR_SPEAKER_PAIR_SIZE eSize);
        
        /// <summary>
        /// Slot 14, even though the DispId jumps from 7 to 9: DispIds do not have to be contiguous,
        /// and they do not affect vtable position. The size enum is passed by ref, so the caller's
        /// current value goes in and the native write lands directly in the caller's variable.
        /// Initialise it first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFullRangeSpeakerSize(
                        BASS_MGR_SPEAKER_PAIR pePair, ref BASS_MGR_SPEAKER_PAIR_SIZE peSize);
    }
    
    /// <summary>
    /// The members have no explicit values, so they are numbered by position: ZALNORIA_eClkSrcHda =
    /// 0 and ZALNORIA_eClkSrcSpdifIn = 1. Reordering them would change the numbers exchanged with
    /// native code.
    /// </summary>
    public enum ZALNORIA_EClkSrc {
        
        ZALNORIA_eClkSrcHda,
        
        ZALNORIA_eClkSrcSpdifIn,
    }
    
    /// <summary>
    /// The values are explicit, so reordering the members here would not change what crosses the
    /// interop boundary.
    /// </summary>
    public enum ZALNORIA_EDataFlow {
        
        ZALNORIA_eRender = 0,
        
        ZALNORIA_eCapture = 1,
        
        ZALNORIA_eAll = 2,
        
        /// <summary>
        /// Equals the number of members before it, 0 through 2 giving 3.
        /// </summary>
        ZALNORIA_EDataFlow_enum_count = 3,
    }
    
    /// <summary>
    /// Also dual, with no InterfaceType attribute, so GetSourceDestMap takes slot 7 and
    /// SetSourceDestMap slot 8.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
     System.Runtime.InteropServices.Guid("1B0FF263-1A4A-4D58-8EF6-FA809FDE29B9"), 
     System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IChannelManager {
        
        /// <summary>
        /// ushort is blittable, so the marshaller passes the address of the caller's ushort, and
        /// native writes land there. The signature describes only that one element, so wMaxMap is
        /// the only size information the native side receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSourceDestMap(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref ushort pwSourceDestMap, ushort wMaxMap);
        
        /// <summary>
        /// [In] on a blittable by-ref ushort still passes the caller's address. This mirrors the
        /// getter, with wMaxMap as the only size passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSourceDestMap(
                        [System.Runtime.InteropServices.In()] ref ushort pwSourceDestMap, ushort wMaxMap);
    }
    
    /// <summary>
    /// IUnknown-based, with slots from 3 in declaration order. All methods take the device handle
    /// first.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
     System.Runtime.InteropServices.Guid("8D7DBA17-6F60-41D4-B51D-F1C630BC3672"),
     System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFentetiaDLCtrls {
        
        /// <summary>
        /// The mode crosses as the FentetiaDLMode enum's underlying integer, unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLSetDDLMode(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] FentetiaDLMode Mode);
        
        /// <summary>
        /// Read counterpart of DDLSetDDLMode. A value outside the named members arrives without
        /// error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLGetDDLMode(
                        [System.Runtime.InteropServices.In()] int hDevice, out FentetiaDLMode Mode);
        
        /// <summary>
        /// Enable is a raw int with no managed validation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLSetEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] int Enable);
        
        /// <summary>
        /// Out int getter for the enable flag, in the slot after its setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLGetEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, out int Enable);
        
        /// <summary>
        /// These getters use ref int instead of out. The caller must assign the variable before the
        /// call, and its current value is passed in as well. int is blittable, so the native write
        /// goes straight into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLGetAnalogMute(int hDevice, ref int bAnalogMute);
        
        /// <summary>
        /// Setter taking the flag by value, with no In attribute, which has no effect on a by-value
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLSetAnalogMute(int hDevice, int bAnalogMute);
        
        /// <summary>
        /// Same ref-getter pattern as DDLGetAnalogMute, so initialise the variable before calling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLGetDigitalMute(int hDevice, ref int bDigitalMute);
        
        /// <summary>
        /// By-value int setter paired with DDLGetDigitalMute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLSetDigitalMute(int hDevice, int bDigitalMute);
        
        /// <summary>
        /// ref int getter. The caller's initial value is sent along with the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLGetDigitalPcmDownmix(int hDevice, ref int bDigitalPcmDownmix);
        
        /// <summary>
        /// By-value setter in the slot after its getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLSetDigitalPcmDownmix(int hDevice, int bDigitalPcmDownmix);
        
        /// <summary>
        /// ref int getter, following the same rules as the other DDLGet methods in this group.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLGetAnalogDownmix(int hDevice, ref int bAnalogDownmix);
        
        /// <summary>
        /// By-value int setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLSetAnalogDownmix(int hDevice, int bAnalogDownmix);
        
        /// <summary>
        /// ref int getter in the same pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLGetSurroundDownmix(int hDevice, ref int bSurroundDownmix);
        
        /// <summary>
        /// By-value int setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLSetSurroundDownmix(int hDevice, int bSurroundDownmix);
        
        /// <summary>
        /// ref int getter. Each get/set pair in this group is declared getter first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLGetSwapSurrounds(int hDevice, ref int bSwapSurrounds);
        
        /// <summary>
        /// Last slot of this interface. It takes the flag by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DDLSetSwapSurrounds(int hDevice, int bSwapSurrounds);
    }
    
    /// <summary>
    /// IUnknown-based, with slots from 3 in declaration order. The get/set order is not uniform:
    /// most pairs are declared setter first, but DVSGetVSMode, DPLIIxGetPLIIxMode and
    /// StereoMixGetGain come before their setters.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
     System.Runtime.InteropServices.Guid("C3C65EDE-9867-4C9E-B62A-66CB8321E63E"),
     System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFentetiaMSCtrls {
        
        /// <summary>
        /// The speaker configuration here is the FentetiaSpeakerConfig enum, separate from the uint
        /// Config on IDeviceCtrl.SetSpeakerConfig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FentetiaSetSpeakerConfiguration(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] FentetiaSpeakerConfig Config);
        
        /// <summary>
        /// FentetiaSpeakerConfig arrives as a raw integer cast to the enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FentetiaGetSpeakerConfiguration(
                        [System.Runtime.InteropServices.In()] int hDevice, out FentetiaSpeakerConfig Config);
        
        /// <summary>
        /// The headphone mode enum is passed as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DHPSetHeadphoneMode(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] FentetiaHPMode HPMode);
        
        /// <summary>
        /// Read counterpart in the next slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DHPGetHeadphoneMode(
                        [System.Runtime.InteropServices.In()] int hDevice, out FentetiaHPMode HPMode);
        
        /// <summary>
        /// The cutoff is a plain int, and no range is enforced on the managed side. Negative or
        /// very large values reach the native side unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DHPSetLFECutoff(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] int CutoffFreqHZ);
        
        /// <summary>
        /// The cutoff comes back as an int through out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DHPGetLFECutoff(
                        [System.Runtime.InteropServices.In()] int hDevice, out int CutoffFreqHZ);
        
        /// <summary>
        /// Takes the enable flag as a raw int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DVSSetVSEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] int VSEnabled);
        
        /// <summary>
        /// Out int getter, declared after its setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DVSGetVSEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, out int VSEnabled);
        
        /// <summary>
        /// Declared before DVSSetVSMode, unlike the pairs above it. Moving it would shift both
        /// slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DVSGetVSMode(
                        [System.Runtime.InteropServices.In()] int hDevice, out FentetiaVSMode Mode);
        
        /// <summary>
        /// Setter in the slot after DVSGetVSMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DVSSetVSMode(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] FentetiaVSMode Mode);
        
        /// <summary>
        /// Getter declared first, as with the VS mode pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DPLIIxGetPLIIxMode(
                        [System.Runtime.InteropServices.In()] int hDevice, out FentetiaPLIIxMode PLIIxMode);
        
        /// <summary>
        /// Takes the PLIIx mode as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DPLIIxSetPLIIxMode(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] FentetiaPLIIxMode PLIIxMode);
        
        /// <summary>
        /// The dimension enum crosses as an integer, unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DPLIIxSetDimension(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] FentetiaPLIIxDimension Dimension);
        
        /// <summary>
        /// Returns the dimension enum through out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DPLIIxGetDimension(
                        [System.Runtime.InteropServices.In()] int hDevice, out FentetiaPLIIxDimension Dimension);
        
        /// <summary>
        /// Takes the panorama flag as a raw int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DPLIIxSetPanoramaEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] int PanoramaEnabled);
        
        /// <summary>
        /// Out int getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DPLIIxGetPanoramaEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, out int PanoramaEnabled);
        
        /// <summary>
        /// The centre-width enum is passed as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DPLIIxSetCenterWidth(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] FentetiaPLIIxCenterWidth Width);
        
        /// <summary>
        /// Returns the centre-width enum through out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DPLIIxGetCenterWidth(
                        [System.Runtime.InteropServices.In()] int hDevice, out FentetiaPLIIxCenterWidth Width);
        
        /// <summary>
        /// Same unchecked int cutoff as DHPSetLFECutoff, but a separate slot and setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DPLIIxSetHPFCutoff(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] int CutoffFreqHZ);
        
        /// <summary>
        /// Reads the HPF cutoff back as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DPLIIxGetHPFCutoff(
                        [System.Runtime.InteropServices.In()] int hDevice, out int CutoffFreqHZ);
        
        /// <summary>
        /// Takes the enable flag as a raw int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DMSSetEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] int Enable);
        
        /// <summary>
        /// Out int getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DMSGetEnable(
                        [System.Runtime.InteropServices.In()] int hDevice, out int Enable);
        
        /// <summary>
        /// The gain is passed by ref as a float. The caller must initialise it, and the native
        /// write goes straight into the caller's variable because float is blittable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StereoMixGetGain(int hDevice, ref float pdbGain);
        
        /// <summary>
        /// The gain is passed by value as a 32-bit float, and no range is applied on the managed
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StereoMixSetGain(int hDevice, float dbGain);
    }
    
    /// <summary>
    /// IUnknown-based with two methods, the setter at slot 3 and the getter at slot 4.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(),
     System.Runtime.InteropServices.Guid("AF583469-30C7-4D2E-8687-D37BA2CBD89B"),
     System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEffectConstantStream {
        
        /// <summary>
        /// The mode enum crosses as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetForcedConstantStreamRequirement(
                        [System.Runtime.InteropServices.In()] int hDevice, 
                        [System.Runtime.InteropServices.In()] ForcedConstantStreamRequiredMode eMode);
        
        /// <summary>
        /// Returns the mode through out, as a raw integer cast to ForcedConstantStreamRequiredMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetForcedConstantStreamRequirement(
                        [System.Runtime.InteropServices.In()] int hDevice, out ForcedConstantStreamRequiredMode eMode);
    }
}
