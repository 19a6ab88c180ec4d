namespace VelsaRio
{
    using System.Runtime.InteropServices;

    // The driver's source interfaces (no file names a method of any of them), the event
    // interfaces that the classes and providers implement, and each provider's Finalize.

    [ComImport()]
    [Guid("93A3E4C4-4D1B-4A38-BE1A-C18890AA6284")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IAsioConfigEvents
    {
    }

    [ComEventInterface(typeof(_IAsioConfigEvents), typeof(_IAsioConfigEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAsioConfigEvents_Event
    {
    }

    internal sealed partial class _IAsioConfigEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper by its cookie, when Init found a connection point.
        /// </summary>
        public void Finalize()
        {
            if (m_ConnectionPoint == null) return;
            foreach (_IAsioConfigEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
    }

    [ComImport()]
    [Guid("5B758382-6C96-47D5-B63B-3523C1547A55")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPortConfigEvents
    {
    }

    [ComEventInterface(typeof(_IPortConfigEvents), typeof(_IPortConfigEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IPortConfigEvents_Event
    {
    }

    internal sealed partial class _IPortConfigEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper by its cookie, when Init found a connection point.
        /// </summary>
        public void Finalize()
        {
            if (m_ConnectionPoint == null) return;
            foreach (_IPortConfigEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
    }

    [ComImport()]
    [Guid("212FF6BB-C048-4E28-B4E6-74778B2A9565")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IHdmiCtrlEvents
    {
    }

    [ComEventInterface(typeof(_IHdmiCtrlEvents), typeof(_IHdmiCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IHdmiCtrlEvents_Event
    {
    }

    internal sealed partial class _IHdmiCtrlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper by its cookie, when Init found a connection point.
        /// </summary>
        public void Finalize()
        {
            if (m_ConnectionPoint == null) return;
            foreach (_IHdmiCtrlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
    }

    [ComImport()]
    [Guid("B6DEC834-1159-46E2-932E-3E8178127D7B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IMixerCtrlEvents
    {
    }

    [ComEventInterface(typeof(_IMixerCtrlEvents), typeof(_IMixerCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IMixerCtrlEvents_Event
    {
    }

    internal sealed partial class _IMixerCtrlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper by its cookie, when Init found a connection point.
        /// </summary>
        public void Finalize()
        {
            if (m_ConnectionPoint == null) return;
            foreach (_IMixerCtrlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
    }

    [ComImport()]
    [Guid("FDFF6242-C940-4F41-B240-47741C94C4FB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDeviceCtrlEvents
    {
    }

    [ComEventInterface(typeof(_IDeviceCtrlEvents), typeof(_IDeviceCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IDeviceCtrlEvents_Event
    {
    }

    internal sealed partial class _IDeviceCtrlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper by its cookie, when Init found a connection point.
        /// </summary>
        public void Finalize()
        {
            if (m_ConnectionPoint == null) return;
            foreach (_IDeviceCtrlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
    }

    [ComImport()]
    [Guid("68C0E99E-A460-473E-A088-1E74DD663AD4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFentetiaMSCtrlsEvents
    {
    }

    [ComEventInterface(typeof(_IFentetiaMSCtrlsEvents), typeof(_IFentetiaMSCtrlsEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IFentetiaMSCtrlsEvents_Event
    {
    }

    internal sealed partial class _IFentetiaMSCtrlsEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper by its cookie, when Init found a connection point.
        /// </summary>
        public void Finalize()
        {
            if (m_ConnectionPoint == null) return;
            foreach (_IFentetiaMSCtrlsEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
    }

    [ComImport()]
    [Guid("C4AD527F-3182-4B9D-91D3-A533CCBECE58")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFentetiaDLCtrlsEvents
    {
    }

    [ComEventInterface(typeof(_IFentetiaDLCtrlsEvents), typeof(_IFentetiaDLCtrlsEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IFentetiaDLCtrlsEvents_Event
    {
    }

    internal sealed partial class _IFentetiaDLCtrlsEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper by its cookie, when Init found a connection point.
        /// </summary>
        public void Finalize()
        {
            if (m_ConnectionPoint == null) return;
            foreach (_IFentetiaDLCtrlsEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
    }

    [ComImport()]
    [Guid("428EC451-0E7E-41FE-B07E-6137DBFC8F4A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICODECCtrlsEvents
    {
    }

    [ComEventInterface(typeof(_ICODECCtrlsEvents), typeof(_ICODECCtrlsEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ICODECCtrlsEvents_Event
    {
    }

    internal sealed partial class _ICODECCtrlsEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper by its cookie, when Init found a connection point.
        /// </summary>
        public void Finalize()
        {
            if (m_ConnectionPoint == null) return;
            foreach (_ICODECCtrlsEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        }
    }
}
