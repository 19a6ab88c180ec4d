#pragma warning disable CS1591

namespace VelsaRio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IEventManager Interface
    /// </summary>
    [ComImport()]
    [Guid("B35FE0E2-E83C-4E84-BC63-7E3D3ACE2F0E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEventManager
    {
        
        /// <summary>
        /// The window handle crosses as a raw pointer-sized value; ComAliasName only records a type
        /// name in metadata and does not change marshaling. Because this interface is vtable-only,
        /// moving any method in this list shifts every later slot and sends calls to the wrong
        /// native function.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterWindow([ComAliasName("VelsaRio.wireHWND")] [In] System.IntPtr hWnd);
        
        /// <summary>
        /// No method in this interface uses PreserveSig, so a failing HRESULT from the native side
        /// surfaces as a managed exception rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnRegisterWindow([ComAliasName("VelsaRio.wireHWND")] [In] System.IntPtr hWnd);
        
        /// <summary>
        /// filtermask is copied as an unsigned 32-bit value with no interpretation on the managed
        /// side, so its bit layout is whatever the native object defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FilterEvents([ComAliasName("VelsaRio.wireHWND")] [In] System.IntPtr hWnd, [In] uint filtermask);
        
        /// <summary>
        /// The flag parameters in this group lack [In], which changes nothing for a by-value uint:
        /// it is copied into the call either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ForceSpeakerConfiguration(uint flag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HdmiEnable(uint flag);
        
        /// <summary>
        /// These enable methods occupy their own slots in this interface and are distinct from the
        /// similarly named setters on IHdmiCtrl, which has a different IID and is reached through a
        /// separate QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SpdifEnable(uint flag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFentetiaHPsupport(uint flag);
        
        /// <summary>
        /// ref, unlike out, makes C# require flag to be assigned before the call, and the value
        /// travels in both directions, so the native result replaces what the caller passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFentetiaHPsupport(ref uint flag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFentetiaSPKsupport(uint flag);
        
        /// <summary>
        /// Same ref contract as GetFentetiaHPsupport: assign flag first, then read the native
        /// result from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFentetiaSPKsupport(ref uint flag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFentetiaDLsupport(uint flag);
        
        /// <summary>
        /// Same ref contract as the other getters here; an unassigned local will not compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFentetiaDLsupport(ref uint flag);
        
        /// <summary>
        /// Both arguments are plain 32-bit values and nothing on the managed side checks their
        /// range; an unacceptable portid can only be reported by the native HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPortVerified(uint portid, uint flag);
        
        /// <summary>
        /// flag is ref, so it must hold a value on entry and carries the native answer on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPortVerified(uint portid, ref uint flag);
        
        /// <summary>
        /// pinid and flag pass by value with no managed validation; any rejection arrives as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MutePin(uint pinid, uint flag);
        
        /// <summary>
        /// exprset is forwarded unchanged as a uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExecExpressions(uint exprset);
    }
    
    /// <summary>
    /// IGpioSet Interface
    /// </summary>
    [ComImport()]
    [Guid("30011A9F-F467-427E-8F0B-E2CA94136990")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IGpioSet
    {
        
        /// <summary>
        /// DispId 1 is used only by late-bound IDispatch callers; early-bound calls go through the
        /// vtable, which for a dual interface begins with the IDispatch methods and then follows
        /// this declaration order. Both arguments are ref, so both must be assigned and either may
        /// be overwritten.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumerateGpios(ref uint pdwGpioIds, ref uint pdwGpiosCount);
        
        /// <summary>
        /// The two enum arguments marshal as their underlying integers, so any integer cast to the
        /// enum type passes through unchecked, and index is signed with no range check here.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetGpoState(int index, GPO_EV_REF_STATE eGpoEvRefState, GPO_AMP_TYPE eGpoAmpType);
    }
    
    /// <summary>
    /// IHdmiCtrl Interface
    /// </summary>
    [ComImport()]
    [Guid("EB7A02CC-809B-4291-AE9E-A6FC4D851E64")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHdmiCtrl
    {
        
        /// <summary>
        /// [In] on a by-value uint only documents direction; the copy goes one way regardless.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHdmiEnable([In] uint flag);
        
        /// <summary>
        /// out lets callers pass an unassigned variable; C# treats it as assigned after a call that
        /// returns normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetHdmiEnable(out uint flag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSpdifEnable([In] uint flag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSpdifEnable(out uint flag);
        
        /// <summary>
        /// hDevice is declared as a 32-bit int rather than IntPtr, so it carries only 32 bits even
        /// in a 64-bit process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetReceiverCapabilities([In] int hDevice, out _HDMI_RECEIVER_CAPS DRC);
        
        /// <summary>
        /// [In] ref passes the struct by address but marshals it only into the call, so if the
        /// struct needs conversion, changes made by the native side are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetReceiverCapabilities([In] int hDevice, [In] ref _HDMI_RECEIVER_CAPS DRC);
        
        /// <summary>
        /// Four values come back through out parameters in one call; unlike the receiver-capability
        /// methods above, it takes no device handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAudioCapablities(out _HDMI_RECEIVER_CAPS DRC, out uint attached, out uint manufacturer_id, out uint product_id);
    }
    
    /// <summary>
    /// JackColor Enumeration
    /// </summary>
    public enum JackColor
    {
        
        /// <summary>
        /// JackColor_Unknown
        /// </summary>
        JackColor_Unknown = 0,
        
        /// <summary>
        /// JackColor_Black
        /// </summary>
        JackColor_Black = 1,
        
        /// <summary>
        /// JackColor_Grey
        /// </summary>
        JackColor_Grey = 2,
        
        /// <summary>
        /// JackColor_Blue
        /// </summary>
        JackColor_Blue = 3,
        
        /// <summary>
        /// JackColor_Green
        /// </summary>
        JackColor_Green = 4,
        
        /// <summary>
        /// JackColor_Red
        /// </summary>
        JackColor_Red = 5,
        
        /// <summary>
        /// JackColor_Orange
        /// </summary>
        JackColor_Orange = 6,
        
        /// <summary>
        /// JackColor_Yellow
        /// </summary>
        JackColor_Yellow = 7,
        
        /// <summary>
        /// JackColor_Purple
        /// </summary>
        JackColor_Purple = 8,
        
        /// <summary>
        /// JackColor_Pink
        /// </summary>
        JackColor_Pink = 9,
        
        /// <summary>
        /// JackColor_Reserved0
        /// </summary>
        JackColor_Reserved0 = 10,
        
        /// <summary>
        /// JackColor_Reserved1
        /// </summary>
        JackColor_Reserved1 = 11,
        
        /// <summary>
        /// JackColor_Reserved2
        /// </summary>
        JackColor_Reserved2 = 12,
        
        /// <summary>
        /// JackColor_Reserved3
        /// </summary>
        JackColor_Reserved3 = 13,
        
        /// <summary>
        /// JackColor_White
        /// </summary>
        JackColor_White = 14,
        
        /// <summary>
        /// JackColor_Other
        /// </summary>
        JackColor_Other = 15,
    }
    
    /// <summary>
    /// JackConnector Enumeration
    /// </summary>
    public enum JackConnector
    {
        
        /// <summary>
        /// JackConnector_Unknown
        /// </summary>
        JackConnector_Unknown = 0,
        
        /// <summary>
        /// JackConnector_Eighth
        /// </summary>
        JackConnector_Eighth = 1,
        
        /// <summary>
        /// JackConnector_Quarter
        /// </summary>
        JackConnector_Quarter = 2,
        
        /// <summary>
        /// JackConnector_AtapiInternal
        /// </summary>
        JackConnector_AtapiInternal = 3,
        
        /// <summary>
        /// JackConnector_RCA
        /// </summary>
        JackConnector_RCA = 4,
        
        /// <summary>
        /// JackConnector_Optical
        /// </summary>
        JackConnector_Optical = 5,
        
        /// <summary>
        /// JackConnector_OtherDigital
        /// </summary>
        JackConnector_OtherDigital = 6,
        
        /// <summary>
        /// JackConnector_OtherAnalog
        /// </summary>
        JackConnector_OtherAnalog = 7,
        
        /// <summary>
        /// JackConnector_MultichannelAnalogDIN
        /// </summary>
        JackConnector_MultichannelAnalogDIN = 8,
        
        /// <summary>
        /// JackConnector_XlrProfessional
        /// </summary>
        JackConnector_XlrProfessional = 9,
        
        /// <summary>
        /// JackConnector_RJ11Modem
        /// </summary>
        JackConnector_RJ11Modem = 10,
        
        /// <summary>
        /// JackConnector_Combination
        /// </summary>
        JackConnector_Combination = 11,
        
        /// <summary>
        /// JackConnector_Reserved0
        /// </summary>
        JackConnector_Reserved0 = 12,
        
        /// <summary>
        /// JackConnector_Reserved1
        /// </summary>
        JackConnector_Reserved1 = 13,
        
        /// <summary>
        /// JackConnector_Reserved2
        /// </summary>
        JackConnector_Reserved2 = 14,
        
        /// <summary>
        /// JackConnector_Reserved3
        /// </summary>
        JackConnector_Reserved3 = 15,
    }
    
    /// <summary>
    /// JackLocation Enumeration
    /// </summary>
    public enum JackLocation
    {
        
        /// <summary>
        /// JackLocation_PrimBox
        /// </summary>
        JackLocation_PrimBox = 0,
        
        /// <summary>
        /// JackLocation_Internal
        /// </summary>
        JackLocation_Internal = 1,
        
        /// <summary>
        /// JackLocation_Seperate
        /// </summary>
        JackLocation_Seperate = 2,
        
        /// <summary>
        /// JackLocation_Other
        /// </summary>
        JackLocation_Other = 3,
    }
    
    /// <summary>
    /// JackPosition Enumeration
    /// </summary>
    public enum JackPosition
    {
        
        /// <summary>
        /// JackPosition_Reserved0
        /// </summary>
        JackPosition_Reserved0 = 0,
        
        /// <summary>
        /// JackPosition_Rear
        /// </summary>
        JackPosition_Rear = 1,
        
        /// <summary>
        /// JackPosition_Front
        /// </summary>
        JackPosition_Front = 2,
        
        /// <summary>
        /// JackPosition_Left
        /// </summary>
        JackPosition_Left = 3,
        
        /// <summary>
        /// JackPosition_Right
        /// </summary>
        JackPosition_Right = 4,
        
        /// <summary>
        /// JackPosition_Top
        /// </summary>
        JackPosition_Top = 5,
        
        /// <summary>
        /// JackPosition_Bottom
        /// </summary>
        JackPosition_Bottom = 6,
        
        /// <summary>
        /// JackPosition_Special0
        /// </summary>
        JackPosition_Special0 = 7,
        
        /// <summary>
        /// JackPosition_Special1
        /// </summary>
        JackPosition_Special1 = 8,
        
        /// <summary>
        /// JackPosition_Special2
        /// </summary>
        JackPosition_Special2 = 9,
        
        /// <summary>
        /// JackPosition_Reserved1
        /// </summary>
        JackPosition_Reserved1 = 10,
        
        /// <summary>
        /// JackPosition_Reserved2
        /// </summary>
        JackPosition_Reserved2 = 11,
        
        /// <summary>
        /// JackPosition_Reserved3
        /// </summary>
        JackPosition_Reserved3 = 12,
        
        /// <summary>
        /// JackPosition_Reserved4
        /// </summary>
        JackPosition_Reserved4 = 13,
        
        /// <summary>
        /// JackPosition_Reserved5
        /// </summary>
        JackPosition_Reserved5 = 14,
        
        /// <summary>
        /// JackPosition_Reserved6
        /// </summary>
        JackPosition_Reserved6 = 15,
    }
    
    /// <summary>
    /// JackType Enumeration
    /// </summary>
    public enum JackType
    {
        
        /// <summary>
        /// JackType_Jack
        /// </summary>
        JackType_Jack = 0,
        
        /// <summary>
        /// JackType_NoPhysConn
        /// </summary>
        JackType_NoPhysConn = 1,
        
        /// <summary>
        /// JackType_IntegratedDevice
        /// </summary>
        JackType_IntegratedDevice = 2,
        
        /// <summary>
        /// JackType_BothIntegratedAndJack
        /// </summary>
        JackType_BothIntegratedAndJack = 3,
    }

    /// <summary>
    /// ILogicIoDevice Interface
    /// </summary>
    [ComImport()]
    [Guid("24222513-200E-44D5-AF37-92B40478DA9F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILogicIoDevice
    {
        
        /// <summary>
        /// Takes and returns nothing; the only failure signal is an exception raised from the
        /// HRESULT.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize();
    }
    
    /// <summary>
    /// Dual interface whose DispIds start at 3; DispIds need not be contiguous and matter only for
    /// IDispatch calls, while vtable slots still follow declaration order.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("E10233B9-C8D5-43CA-AC9D-BE7388A94618")]
    public interface ILogicIoPin
    {
        
        /// <summary>
        /// DeviceHandle is a 32-bit int and IoType marshals as its enum's integer value, so
        /// out-of-range enum values are not rejected on this side.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize(int DeviceHandle, _TORLERIA_LOGIC_IO_TYPE_ENUM IoType, int pinid);
        
        /// <summary>
        /// TriggerWhenOnElseTriggerWhenOff is an int, so no Boolean conversion is applied; the
        /// 32-bit value goes across exactly as given.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableInputTrigger(int EventHandle, int TriggerWhenOnElseTriggerWhenOff);
        
        /// <summary>
        /// Level marshals as its integer value; values outside the declared enum members still pass
        /// through.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOutputLevel(_TORLERIA_LOGIC_IO_OUTPUT_LEVEL Level);
        
        /// <summary>
        /// Mode follows the same enum rule as Level.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMode(_TORLERIA_LOGIC_IO_PIN_MODE Mode);
    }
    
    /// <summary>
    /// Vtable-only interface that InputMonitorClass also implements; each connection method
    /// addresses a connection by a pair of signed int render and capture device values.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E0AC6318-EBB0-41C7-BD4A-8E1064772F35")]
    public interface IInputMonitor
    {
        
        /// <summary>
        /// MaxDevices goes in by value, while pDeviceList and pDevicesFound are ref, so both must
        /// be assigned before the call and come back holding whatever the native call wrote.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAvailableRecordingDevices([In] uint MaxDevices, ref int pDeviceList, ref uint pDevicesFound);
        
        /// <summary>
        /// bEnable is an int rather than bool, so the marshaler applies no Boolean conversion and
        /// passes the 32-bit value as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConnectionState([In] int renderDev, [In] int captureDev, [In] int bEnable);
        
        /// <summary>
        /// pbEnable is out, so it needs no initial value and is filled by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConnectionState([In] int renderDev, [In] int captureDev, out int pbEnable);
        
        /// <summary>
        /// fLevel is a 32-bit float passed by value; no range is enforced on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConnectionVolume([In] int renderDev, [In] int captureDev, [In] float fLevel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConnectionVolume([In] int renderDev, [In] int captureDev, out float pfLevel);
        
        /// <summary>
        /// dwFlags is forwarded unchanged as an unsigned 32-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ThreadRestart([In] uint dwFlags);
        
        /// <summary>
        /// The Thread-prefixed setters take the same arguments as SetConnectionVolume and
        /// SetConnectionState but are separate vtable slots, so each reaches its own native
        /// function.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ThreadSetConnectionVolume([In] int renderDev, [In] int captureDev, [In] float fLevel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ThreadSetConnectionState([In] int renderDev, [In] int captureDev, [In] int bEnable);
    }
    
    /// <summary>
    /// Vtable-only mixer interface; most methods take a signed int device handle, while the final
    /// mute pair takes a render handle and a capture handle together.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("6FC2FE68-C0F5-4DCF-BFD9-9FAA81FEA173")]
    public interface IMixerCtrl
    {
        
        /// <summary>
        /// PortNID is unsigned while hDevice is signed; both pass by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRecordingDevice([In] int hDevice, [In] uint PortNID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRecordingDevice([In] int hDevice, out uint PortNID);
        
        /// <summary>
        /// ChannelID marshals as its enum's integer value, and pVal is out, so it needs no initial
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGain([In] int hDevice, [In] STMIX_CHANNEL ChannelID, out float pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetGain([In] int hDevice, [In] STMIX_CHANNEL ChannelID, [In] float Val);
        
        /// <summary>
        /// Mute and boost states travel as plain ints with no Boolean conversion in either
        /// direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMute([In] int hDevice, out int pMute);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMute([In] int hDevice, [In] int bMute);
        
        /// <summary>
        /// The setter takes the handle by value and GetInputSource returns it through out, so the
        /// two use the same int handle type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInputSource([In] int hDevice);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInputSource(out int pDevice);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMicrophoneBoost([In] int hDevice, out int pBoost);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMicrophoneBoost([In] int hDevice, [In] int bBoost);
        
        /// <summary>
        /// mute is an int passed unchanged, and GetMixerMute returns its state through an out int
        /// for the same handle pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMixerMute([In] int renderHandle, [In] int captureHandle, [In] int mute);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMixerMute([In] int renderHandle, [In] int captureHandle, out int isMuted);
    }
    
    /// <summary>
    /// Every method except SetAllPortSequenceNumbers declares a PortConfigStatus result without
    /// PreserveSig, so the native method returns an HRESULT and the status comes from its final
    /// out-retval parameter; a failing HRESULT throws before any status is seen.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F323D608-FB63-4C42-931B-764685D84837")]
    public interface IPortConfig
    {
        
        /// <summary>
        /// NewType marshals as its enum's integer value and Flags is forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus SetPortDeviceType([In] int hCODEC, [In] uint PortNID, [In] DeviceType NewType, [In] uint Flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus GetPortDeviceType([In] int hCODEC, [In] uint PortNID, out DeviceType Type, [In] uint Flags);
        
        /// <summary>
        /// JackDescription is out, so the caller receives a struct filled by the native side, and
        /// MaxJacks and Flags go in by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus GetJackDescription([In] int hCODEC, [In] uint PortNID, out HDAJackDescription JackDescription, [In] uint MaxJacks, [In] uint Flags);
        
        /// <summary>
        /// SeqNum is a single byte, so sequence numbers are limited to 0 through 255 on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus GetPortSequenceNumber([In] int hCODEC, [In] uint PortNID, out byte SeqNum, [In] uint Flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus SetPortSequenceNumber([In] int hCODEC, [In] uint PortNID, [In] byte SeqNum, [In] uint Flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus GetPortCapabilityMask([In] int hCODEC, [In] uint PortNID, out uint Mask, [In] uint Flags);
        
        /// <summary>
        /// Unlike SetPortDeviceType, this method has no output besides the returned status, which
        /// carries its whole answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus TestPortCapabilityMask([In] int hCODEC, [In] uint PortNID, [In] DeviceType NewType, [In] uint Flags);
        
        /// <summary>
        /// PortList and PortsFound are both out, so neither needs initialising, while MaxPorts goes
        /// in by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus EnumeratePorts([In] int hCODEC, out uint PortList, [In] uint MaxPorts, out uint PortsFound, [In] uint Flags);
        
        /// <summary>
        /// Has no output parameter, so the returned status is the only result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus QueryJackPresence([In] int hCODEC, [In] uint PortNID, [In] uint Flags);
        
        /// <summary>
        /// PortNID lacks [In], which changes nothing for a by-value uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus QueryJackImpedance([In] int hCODEC, uint PortNID, out uint Impedance, [In] uint Flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus QueryPortSupportPresenceDetect([In] int hCODEC, [In] uint PortNID, [In] uint Flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        PortConfigStatus QueryPortSupportImpedanceSense([In] int hCODEC, [In] uint PortNID, [In] uint Flags);
        
        /// <summary>
        /// Returns void, so unlike its siblings its status arrives through the ref Status argument;
        /// the two lists and Status are passed by reference next to PortsCount, and ref makes C#
        /// require each to be assigned first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAllPortSequenceNumbers(int hCODEC, uint PortsCount, uint Flags, ref uint PortNIDList, ref byte SeqNumList, ref PortConfigStatus Status);
    }
    
    /// <summary>
    /// Vtable-only interface whose controls, status and description travel as structs in both out
    /// and ref forms.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("BBFCA713-24BA-42F5-9A86-132D29D20E5D")]
    public interface ISkpiEffectProxy
    {
        
        /// <summary>
        /// out lets the caller pass an unassigned struct, which the native side fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetControls(out TORLERIA_SKPICTRLS pCtrls);
        
        /// <summary>
        /// The two ids are unsigned 16-bit values and interfaceno is unsigned 32-bit, all passed by
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init(ushort idEffect, ushort idEffectMgr, uint interfaceno);
        
        /// <summary>
        /// ref passes the struct in both directions, so native changes to the controls are visible
        /// to the caller afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetControls(ref TORLERIA_SKPICTRLS pCtrls);
        
        /// <summary>
        /// pszPreset is a ref to one 16-bit value, so the native side receives the address of that
        /// caller variable rather than a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPreset(ref ushort pszPreset, uint Flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SavePreset(ref ushort pszPreset, uint Flags);
        
        /// <summary>
        /// Status and description use ref rather than out, so C# requires the struct to be assigned
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStatus(ref TORLERIA_SKPISTATUS pStatus);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDescription(ref TORLERIA_SKPIEFFECTDESC pDescription);
    }
    
    /// <summary>
    /// All four methods here use PreserveSig, so the native return value arrives directly as
    /// SpdifCPErrorCode_t and no exception is thrown for a failure code; callers must inspect the
    /// returned code themselves.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("097DC394-FFF0-4710-A709-920E95C26416")]
    public interface ISpdifCopyProtection
    {
        
        /// <summary>
        /// Status is a struct passed by value and copied into the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        SpdifCPErrorCode_t SetDRM([In] tagSPDIF_STATUS Status);
        
        /// <summary>
        /// Because no exception is raised, Status is written back even when the returned code
        /// signals failure, so check the code before reading it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        SpdifCPErrorCode_t GetDRM(out tagSPDIF_STATUS Status);
        
        /// <summary>
        /// Enable is an int passed with no Boolean conversion; GetCSSMode returns the same kind of
        /// value through out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        SpdifCPErrorCode_t SetCSSMode([In] int Enable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        SpdifCPErrorCode_t GetCSSMode(out int Enable);
    }
    
    /// <summary>
    /// Dual interface whose DispIds run from 3 to 10; only IDispatch callers use those numbers, and
    /// vtable callers depend on declaration order.
    /// </summary>
    [ComImport()]
    [Guid("24217B51-9B07-4557-9792-577D9D28937E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISpkrNode
    {
        
        /// <summary>
        /// hDevice is a 32-bit int and idEffect is a signed 16-bit value, both passed by value.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init(int hDevice, short idEffect);
        
        /// <summary>
        /// Both arguments are by-value ints with no conversion.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNoiseControls([In] int lFlags, [In] int Enable);
        
        /// <summary>
        /// The delay and trim setters take three by-value ints each, with Channel selecting the
        /// target and Enable passed without Boolean conversion.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDelayControls(int nTimeMS, int Channel, int Enable);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTrimControls(int nGainDB, int Channel, int Enable);
        
        /// <summary>
        /// Channel goes in by value while the two ref ints must be assigned first and receive the
        /// native results.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNoiseControls(int Channel, ref int NoiseOn, ref int Enable);
        
        /// <summary>
        /// Same ref pattern as GetNoiseControls: Channel is input-only, and the other two carry
        /// values back.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDelayControls(int Channel, ref int nTimeMS, ref int Enable);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTrimControls(int Channel, ref int nGainDB, ref int Enable);
        
        /// <summary>
        /// Takes a SkpiRole in place of Init's effect id; the role marshals as its integer value.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitByRole(int hDevice, SkpiRole role);
    }
    
    /// <summary>
    /// Dual interface with a single method at DispId 3 whose signature matches ISpkrNode.Init, but
    /// it sits under a different IID.
    /// </summary>
    [ComImport()]
    [Guid("4FB694A7-019B-4767-AAAF-3241C58BDEC5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ITestNode
    {
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init(int hDevice, short idEffect);
    }

    /// <summary>
    /// The Guid here is a CLSID: constructing InputMonitorClass asks COM to create that class, and
    /// each extern method is routed to the native object through IInputMonitor.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so only the
    /// listed interfaces expose the object.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("391CA7E6-D0CF-40CC-BF1C-CF52BA036D1F")]
    public class InputMonitorClass : IInputMonitor, InputMonitor
    {
        
        /// <summary>
        /// extern with InternalCall means no managed body exists, and the runtime supplies the call
        /// through the COM interface; virtual is kept on every member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAvailableRecordingDevices([In] uint MaxDevices, ref int pDeviceList, ref uint pDevicesFound);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetConnectionState([In] int renderDev, [In] int captureDev, [In] int bEnable);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetConnectionState([In] int renderDev, [In] int captureDev, out int pbEnable);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetConnectionVolume([In] int renderDev, [In] int captureDev, [In] float fLevel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetConnectionVolume([In] int renderDev, [In] int captureDev, out float pfLevel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ThreadRestart([In] uint dwFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ThreadSetConnectionVolume([In] int renderDev, [In] int captureDev, [In] float fLevel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ThreadSetConnectionState([In] int renderDev, [In] int captureDev, [In] int bEnable);
    }
    
    /// <summary>
    /// Creatable class with its own CLSID; like InputMonitorClass, it generates no class interface,
    /// and its one method reaches the native object through ILogicIoDevice.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("5A2377F6-2544-4BBF-A88B-0DA903465BFF")]
    public class LogicIoDeviceClass : ILogicIoDevice, LogicIoDevice
    {
        
        /// <summary>
        /// DispId 1 matches ILogicIoDevice.Initialize, so late-bound and early-bound callers reach
        /// the same member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Initialize();
    }
}
#pragma warning restore CS1591
