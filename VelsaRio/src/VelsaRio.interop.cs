/*
 * Declares the .NET side of several COM components. It has a sink helper and an event provider for
 * each of eight event interfaces, four creatable COM class wrappers, and three enums used as call
 * arguments. Each event provider works in three steps: the constructor stores the container, Init
 * looks up the connection point by interface ID and creates the sink list, and Dispose runs the
 * finalizer logic once. The wrapper classes have no .NET bodies; every extern method is forwarded
 * by the runtime to the COM object created from the class's CLSID.
 */
namespace VelsaRio
{
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

    /// <summary>
    /// Sink object handed to a COM connection point to receive _IAsioConfigEvents calls.
    /// ClassInterfaceType.None stops COM from generating a class interface, so the sink is seen
    /// only through the event interface it implements. FHidden keeps it out of type-library
    /// browsing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAsioConfigEvents_SinkHelper : _IAsioConfigEvents
    {
        /// <summary>
        /// Internal, so only code in this assembly can create sinks; the cookie starts at zero.
        /// </summary>
        internal _IAsioConfigEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        /// <summary>
        /// Public int to match the int cookie that IConnectionPoint.Advise returns and Unadvise
        /// takes, so code outside the sink can store and read it directly.
        /// </summary>
        public int m_dwCookie;
    }

    internal sealed partial class _IAsioConfigEvents_EventProvider : _IAsioConfigEvents_Event,System.IDisposable 
    {
        /// <summary>
        /// Resolves the connection point and creates the sink list. The constructor does neither,
        /// so this must run before m_ConnectionPoint or m_aEventSinkHelpers is read; until then
        /// both are null.
        /// </summary>
        private void  Init ()
        {
            // The byte array is the interface ID of the event interface in the Guid(byte[])
            // layout, and it must match what the COM container publishes.
            System.Guid MyGuid = new System.Guid(new byte[]{196, 228, 163, 147, 27, 77, 56, 74, 190, 26, 193, 136, 144, 170, 98, 132});
            // The interop signature returns no HRESULT. If the container has no connection point
            // for this IID, the call throws a COMException instead of leaving m_ConnectionPoint
            // null.
            m_ConnectionPointContainer.FindConnectionPoint(ref MyGuid, out m_ConnectionPoint);
            // Created only after the lookup succeeds; if FindConnectionPoint throws, this list
            // stays null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Only stores the container; no COM call beyond the cast happens here.
        /// </summary>
        public _IAsioConfigEvents_EventProvider(System.Object connectionPointContainer)
        {
            // The cast asks the object for IConnectionPointContainer and throws
            // InvalidCastException if it lacks one. A null argument passes through and fails
            // later, when Init calls through it.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }
        /// <summary>
        /// Runs the finalizer logic now, then tells the GC not to run it again, so cleanup happens
        /// once whether the object is disposed or collected.
        /// </summary>
        public void  Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// COM object that owns the connection points; it is set only by the constructor.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// ArrayList created by Init; null before that.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Filled through Init's FindConnectionPoint out argument; null until then.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// Same sink pattern as the ASIO one, for _IPortConfigEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPortConfigEvents_SinkHelper : _IPortConfigEvents
    {
        internal _IPortConfigEvents_SinkHelper()
        {
            m_dwCookie = 0;

        }
        public int m_dwCookie;
    }

    internal sealed partial class _IPortConfigEvents_EventProvider : _IPortConfigEvents_Event,System.IDisposable 
    {
        /// <summary>
        /// Same order as the other providers: lookup first, list second, so a throwing lookup
        /// leaves both fields unset.
        /// </summary>
        private void  Init ()
        {
            // Interface ID for _IPortConfigEvents. Each provider uses its own ID, and swapping
            // them would look up the wrong connection point.
            System.Guid MyGuid = new System.Guid(new byte[]{130, 131, 117, 91, 150, 108, 213, 71, 182, 59, 53, 35, 193, 84, 122, 85});
            m_ConnectionPointContainer.FindConnectionPoint(ref MyGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Stores the container only; Init must still run before the connection point exists.
        /// </summary>
        public _IPortConfigEvents_EventProvider(System.Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }
        public void  Dispose()
        {
            // Finalizer logic first, then suppression, so the GC does not repeat it.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    /// <summary>
    /// Sink for _IHdmiCtrlEvents, built the same way as the others.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IHdmiCtrlEvents_SinkHelper : _IHdmiCtrlEvents
    {
        internal _IHdmiCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        public int m_dwCookie;
    }

    internal sealed partial class _IHdmiCtrlEvents_EventProvider : _IHdmiCtrlEvents_Event,System.IDisposable 
    {
        private void  Init ()
        {
            // Interface ID of _IHdmiCtrlEvents, passed by ref as FindConnectionPoint requires.
            System.Guid MyGuid = new System.Guid(new byte[]{187, 246, 47, 33, 72, 192, 40, 78, 180, 230, 116, 119, 139, 42, 149, 101});
            m_ConnectionPointContainer.FindConnectionPoint(ref MyGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _IHdmiCtrlEvents_EventProvider(System.Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }
        public void  Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    /// <summary>
    /// Sink for _IMixerCtrlEvents; its cookie starts at zero like the rest.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IMixerCtrlEvents_SinkHelper : _IMixerCtrlEvents
    {
        internal _IMixerCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        public int m_dwCookie;
    }

    internal sealed partial class _IMixerCtrlEvents_EventProvider : _IMixerCtrlEvents_Event,System.IDisposable 
    {
        private void  Init ()
        {
            // Interface ID of _IMixerCtrlEvents.
            System.Guid MyGuid = new System.Guid(new byte[]{52, 200, 222, 182, 89, 17, 226, 70, 147, 46, 62, 129, 120, 18, 125, 123});
            m_ConnectionPointContainer.FindConnectionPoint(ref MyGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _IMixerCtrlEvents_EventProvider(System.Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }
        public void  Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// Sink for _IDeviceCtrlEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDeviceCtrlEvents_SinkHelper : _IDeviceCtrlEvents
    {
        internal _IDeviceCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        public int m_dwCookie;
    }

    internal sealed partial class _IDeviceCtrlEvents_EventProvider : _IDeviceCtrlEvents_Event,System.IDisposable 
    {
        private void  Init ()
        {
            // Interface ID of _IDeviceCtrlEvents.
            System.Guid MyGuid = new System.Guid(new byte[]{66, 98, 255, 253, 64, 201, 65, 79, 178, 64, 71, 116, 28, 148, 196, 251});
            m_ConnectionPointContainer.FindConnectionPoint(ref MyGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _IDeviceCtrlEvents_EventProvider(System.Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }
        public void  Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// Sink for _IFentetiaMSCtrlsEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IFentetiaMSCtrlsEvents_SinkHelper : _IFentetiaMSCtrlsEvents
    {
        internal _IFentetiaMSCtrlsEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        public int m_dwCookie;
    }

    internal sealed partial class _IFentetiaMSCtrlsEvents_EventProvider : _IFentetiaMSCtrlsEvents_Event,System.IDisposable 
    {
        private void  Init ()
        {
            // Interface ID of _IFentetiaMSCtrlsEvents.
            System.Guid MyGuid = new System.Guid(new byte[]{158, 233, 192, 104, 96, 164, 62, 71, 160, 136, 30, 116, 221, 102, 58, 212});
            m_ConnectionPointContainer.FindConnectionPoint(ref MyGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _IFentetiaMSCtrlsEvents_EventProvider(System.Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }
        public void  Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    /// <summary>
    /// Sink for _IFentetiaDLCtrlsEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IFentetiaDLCtrlsEvents_SinkHelper : _IFentetiaDLCtrlsEvents
    {
        internal _IFentetiaDLCtrlsEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        public int m_dwCookie;
    }

    internal sealed partial class _IFentetiaDLCtrlsEvents_EventProvider : _IFentetiaDLCtrlsEvents_Event,System.IDisposable 
    {
        private void  Init ()
        {
            // Interface ID of _IFentetiaDLCtrlsEvents.
            System.Guid MyGuid = new System.Guid(new byte[]{127, 82, 173, 196, 130, 49, 157, 75, 145, 211, 165, 51, 204, 190, 206, 88});
            m_ConnectionPointContainer.FindConnectionPoint(ref MyGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _IFentetiaDLCtrlsEvents_EventProvider(System.Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }
        public void  Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    /// <summary>
    /// Sink for _ICODECCtrlsEvents, the last of the eight event pairs.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICODECCtrlsEvents_SinkHelper : _ICODECCtrlsEvents
    {
        internal _ICODECCtrlsEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
        public int m_dwCookie;
    }

    internal sealed partial class _ICODECCtrlsEvents_EventProvider : _ICODECCtrlsEvents_Event,System.IDisposable 
    {
        private void  Init ()
        {
            // Interface ID of _ICODECCtrlsEvents.
            System.Guid MyGuid = new System.Guid(new byte[]{81, 196, 142, 66, 126, 14, 254, 65, 176, 126, 97, 55, 219, 252, 143, 74});
            m_ConnectionPointContainer.FindConnectionPoint(ref MyGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _ICODECCtrlsEvents_EventProvider(System.Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer;
        }
        public void  Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    /// <summary>
    /// ComImport with this CLSID makes new BassMgrHDAClass() activate the registered COM object.
    /// Each extern method is forwarded to that object instead of running a .NET body.
    /// </summary>
    [System.Runtime.InteropServices.Guid("810CA047-2086-444E-91F6-3F21B1DFC2DC")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BassMgrHDAClass : IBassMgrHDA, BassMgrHDA
    {
        /// <summary>
        /// This get_/set_ pair shares DispId 4 and forms one indexed property. SpecialName marks
        /// both methods as accessors, and idxChan picks the channel whose gain is read.
        /// </summary>
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern float get_PreSubmixChannelGain(int idxChan);

        /// <summary>
        /// Writes fGainDb for channel idxChan. It shares its dispatch ID with the getter above, so
        /// renumbering either one splits the property.
        /// </summary>
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_PreSubmixChannelGain(int idxChan, float fGainDb);

        /// <summary>
        /// Second indexed property, DispId 5, with the same get/set shape as the pre-submix gain.
        /// </summary>
        [DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern float get_SubmixReturnChannelGain(int idxChan);

        [DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_SubmixReturnChannelGain(int idxChan, float fGainDb);

        /// <summary>
        /// Returns the filter setting as an int rather than a bool, matching the setter's int
        /// bFilter.
        /// </summary>
        [DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_ApplyHighpassToNonLFEChannel(int idxChan);

        [DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_ApplyHighpassToNonLFEChannel(int idxChan, int bFilter);

        /// <summary>
        /// Both arguments cross as the enums' numeric values; for example,
        /// BASS_MGR_SPEAKER_PAIR_SIDE with BASS_MGR_SPEAKER_PAIR_SIZE_LARGE sends 6 and 1.
        /// </summary>
        [DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFullrangeSpeakerPairSize(BASS_MGR_SPEAKER_PAIR ePair, BASS_MGR_SPEAKER_PAIR_SIZE eSize);

        /// <summary>
        /// peSize is passed by reference, so the native side sees the caller's value and writes the
        /// pair's size back into the same variable; pePair is passed by value.
        /// </summary>
        [DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFullRangeSpeakerSize(BASS_MGR_SPEAKER_PAIR pePair, ref BASS_MGR_SPEAKER_PAIR_SIZE peSize);
    }
    /// <summary>
    /// Same creation pattern as BassMgrHDAClass, with its own CLSID.
    /// </summary>
    [System.Runtime.InteropServices.Guid("93192F01-D870-4694-BB34-E5DFB7E61F1F")]
    [System.Runtime.InteropServices.ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class ChannelManagerClass : IChannelManager, ChannelManager
    {
        /// <summary>
        /// The map crosses as the address of a ushort, and In and Out copy it both ways; wMaxMap is
        /// a separate ushort passed by value.
        /// </summary>
        [DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSourceDestMap([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref ushort pwSourceDestMap, ushort wMaxMap);

        /// <summary>
        /// Marked In only, so the native side receives the caller's value but nothing is copied
        /// back.
        /// </summary>
        [DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSourceDestMap([System.Runtime.InteropServices.In] ref ushort pwSourceDestMap, ushort wMaxMap);
    }
    /// <summary>
    /// Creatable COM class exposing only the Initialize and Uninitialize calls.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3919846E-7603-44CA-95DE-4E86A804AF7B")]
    [System.Runtime.InteropServices.ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class ControlApiAClass : IControlApiA, ControlApiA
    {
        /// <summary>
        /// Takes no arguments and returns nothing; an error from the COM call surfaces as an
        /// exception rather than a return code.
        /// </summary>
        [DispId(34)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize();

        [DispId(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Uninitialize();
    }
    /// <summary>
    /// Creatable COM class that is also an event source. ComSourceInterfaces names
    /// _IAsioConfigEvents in a null-separated list ended by a double null, and implementing
    /// _IAsioConfigEvents_Event exposes those events as .NET events.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7EBD6FAE-6353-4553-A095-073C4F69D839")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("VelsaRio._IAsioConfigEvents\u0000\u0000")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AsioConfigClass : IAsioConfig, AsioConfig, _IAsioConfigEvents_Event
    {
        /// <summary>
        /// These methods carry no DispId and are called through the IAsioConfig members they
        /// implement. bDSDMode goes in as an int flag, and pDevice is written by the native side
        /// without sending the caller's prior value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCaptureEndpoint([In] int bDSDMode, out int pDevice);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRenderEndpoint([In] int bDSDMode, out int pDevice);

        /// <summary>
        /// The argument order differs from the getters: the device comes first and the mode flag
        /// second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRenderEndpoint([In] int hDevice, [In] int bDSDMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCaptureEndpoint([In] int hDevice, [In] int bDSDMode);

        /// <summary>
        /// One call reports two flags for hDevice, one for capture and one for render; the PCM
        /// query below has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDsdCompatibility([In] int hDevice, out int bDsdCaptSupp, out int bDsdRendSupp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPcmCompatibility([In] int hDevice, out int bPcmCaptSupp, out int bPcmRendSupp);
        
        /// <summary>
        /// ComAliasName keeps the type-library alias on each clock-source out value, and both
        /// capture and render sources come back in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClockSource([In] int hDevice, [ComAliasName("VelsaRio.ZALNORIA_EClkSrc")] out ZALNORIA_EClkSrc captClkSrc, [ComAliasName("VelsaRio.ZALNORIA_EClkSrc")] out ZALNORIA_EClkSrc rendClkSrc);
    }
    /// <summary>
    /// The numeric values are what the native calls receive, so renumbering changes what is sent.
    /// They are not contiguous or in declared order (SIDE is 6, REAR is 4), so iterate with
    /// Enum.GetValues rather than a counter from 0 to 3.
    /// </summary>
    public enum BASS_MGR_SPEAKER_PAIR
    {
        BASS_MGR_SPEAKER_PAIR_FRONT = 0,
        BASS_MGR_SPEAKER_PAIR_CENTER = 2,
        BASS_MGR_SPEAKER_PAIR_SIDE = 6,
        BASS_MGR_SPEAKER_PAIR_REAR = 4,
    }
    /// <summary>
    /// DISABLED is 100, far from 0 and 1, so a test like size &gt; SMALL also matches DISABLED;
    /// compare against each member instead.
    /// </summary>
    public enum BASS_MGR_SPEAKER_PAIR_SIZE
    {
        BASS_MGR_SPEAKER_PAIR_SIZE_SMALL = 0,
        BASS_MGR_SPEAKER_PAIR_SIZE_LARGE = 1,
        BASS_MGR_SPEAKER_PAIR_SIZE_DISABLED = 100,
    }
    /// <summary>
    /// Members run contiguously from 0 to 17 in declared order.
    /// </summary>
    public enum ChannelID
    {
        ChannelID_FrontLeft = 0,
        ChannelID_FrontRight = 1,
        ChannelID_FrontCenter = 2,
        ChannelID_LowFrequency = 3,
        ChannelID_BackLeft = 4,
        ChannelID_BackRight = 5,
        ChannelID_FrontLeftOfCenter = 6,
        ChannelID_FrontRightOfCenter = 7,
        ChannelID_BackCenter = 8,
        ChannelID_SideLeft = 9,
        ChannelID_SideRight = 10,
        ChannelID_TopCenter = 11,
        ChannelID_TopFrontLeft = 12,
        ChannelID_TopFrontCenter = 13,
        ChannelID_TopFrontRight = 14,
        ChannelID_TopBackLeft = 15,
        ChannelID_TopBackCenter = 16,
        ChannelID_TopBackRight = 17,
        /// <summary>
        /// Not a channel: it is one past the last ID, so 18 equals the number of real channels and
        /// serves as an exclusive loop bound or array length.
        /// </summary>
        MAXCHANNELIDS = 18,
    }
}
