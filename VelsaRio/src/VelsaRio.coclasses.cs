/*
 * Declares a coclass interface for each of twenty driver classes, so code can apply new to the
 * interface name and get the class named by its CoClass attribute. None of them adds members: each
 * inherits one control interface. Seven of them (DeviceCtrl, HdmiCtrl, the two Fentetia controls,
 * MixerCtrl, PortConfig and AsioConfig) also inherit the matching events interface, whose
 * ComEventInterface attribute names its event provider. A call through one of these interfaces
 * goes to the inherited interface that declares the member.
 */
namespace VelsaRio
{
    using System.Runtime.InteropServices;

    // Coclass interfaces: each carries its class's first interface IID, so `new DeviceCtrl()`
    // creates a DeviceCtrlClass and hands it back through that interface.

    [ComImport()]
    [Guid("362A59B7-9763-48FC-AFB9-DA6BEBD88CC2")]
    [CoClass(typeof(DeviceCtrlClass))]
    public interface DeviceCtrl : IDeviceCtrl, _IDeviceCtrlEvents_Event
    {
    }

    [ComImport()]
    [Guid("B35FE0E2-E83C-4E84-BC63-7E3D3ACE2F0E")]
    [CoClass(typeof(EventManagerClass))]
    public interface EventManager : IEventManager
    {
    }

    [ComImport()]
    [Guid("30011A9F-F467-427E-8F0B-E2CA94136990")]
    [CoClass(typeof(GpioSetClass))]
    public interface GpioSet : IGpioSet
    {
    }

    [ComImport()]
    [Guid("EB7A02CC-809B-4291-AE9E-A6FC4D851E64")]
    [CoClass(typeof(HdmiCtrlClass))]
    public interface HdmiCtrl : IHdmiCtrl, _IHdmiCtrlEvents_Event
    {
    }

    [ComImport()]
    [Guid("8D7DBA17-6F60-41D4-B51D-F1C630BC3672")]
    [CoClass(typeof(FentetiaDLCtrlsClass))]
    public interface FentetiaDLCtrls : IFentetiaDLCtrls, _IFentetiaDLCtrlsEvents_Event
    {
    }

    /// <summary>
    /// The example program's new FentetiaMSCtrlsClass() activates the same class as new
    /// FentetiaMSCtrls(), but yields the class type rather than this interface.
    /// </summary>
    [ComImport()]
    [Guid("C3C65EDE-9867-4C9E-B62A-66CB8321E63E")]
    [CoClass(typeof(FentetiaMSCtrlsClass))]
    public interface FentetiaMSCtrls : IFentetiaMSCtrls, _IFentetiaMSCtrlsEvents_Event
    {
    }

    [ComImport()]
    [Guid("E10233B9-C8D5-43CA-AC9D-BE7388A94618")]
    [CoClass(typeof(LogicIoPinClass))]
    public interface LogicIoPin : ILogicIoPin
    {
    }

    [ComImport()]
    [Guid("24222513-200E-44D5-AF37-92B40478DA9F")]
    [CoClass(typeof(LogicIoDeviceClass))]
    public interface LogicIoDevice : ILogicIoDevice
    {
    }

    [ComImport()]
    [Guid("E0AC6318-EBB0-41C7-BD4A-8E1064772F35")]
    [CoClass(typeof(InputMonitorClass))]
    public interface InputMonitor : IInputMonitor
    {
    }

    [ComImport()]
    [Guid("6FC2FE68-C0F5-4DCF-BFD9-9FAA81FEA173")]
    [CoClass(typeof(MixerCtrlClass))]
    public interface MixerCtrl : IMixerCtrl, _IMixerCtrlEvents_Event
    {
    }

    [ComImport()]
    [Guid("F323D608-FB63-4C42-931B-764685D84837")]
    [CoClass(typeof(PortConfigClass))]
    public interface PortConfig : IPortConfig, _IPortConfigEvents_Event
    {
    }

    [ComImport()]
    [Guid("BBFCA713-24BA-42F5-9A86-132D29D20E5D")]
    [CoClass(typeof(SkpiEffectProxyClass))]
    public interface SkpiEffectProxy : ISkpiEffectProxy
    {
    }

    [ComImport()]
    [Guid("097DC394-FFF0-4710-A709-920E95C26416")]
    [CoClass(typeof(SpdifCopyProtectionClass))]
    public interface SpdifCopyProtection : ISpdifCopyProtection
    {
    }

    [ComImport()]
    [Guid("24217B51-9B07-4557-9792-577D9D28937E")]
    [CoClass(typeof(SpkrNodeClass))]
    public interface SpkrNode : ISpkrNode
    {
    }

    /// <summary>
    /// StreamCtrl's only base is IChannelDetection, so a StreamCtrl reference offers
    /// channel-detection calls and nothing else.
    /// </summary>
    [ComImport()]
    [Guid("C7A6129B-BA3B-413C-B4F1-9F47701388E6")]
    [CoClass(typeof(StreamCtrlClass))]
    public interface StreamCtrl : IChannelDetection
    {
    }

    [ComImport()]
    [Guid("4FB694A7-019B-4767-AAAF-3241C58BDEC5")]
    [CoClass(typeof(TestNodeClass))]
    public interface TestNode : ITestNode
    {
    }

    [ComImport()]
    [Guid("092D3AD3-1B1F-412F-8B4E-1B0D1638E5CA")]
    [CoClass(typeof(BassMgrHDAClass))]
    public interface BassMgrHDA : IBassMgrHDA
    {
    }

    [ComImport()]
    [Guid("1B0FF263-1A4A-4D58-8EF6-FA809FDE29B9")]
    [CoClass(typeof(ChannelManagerClass))]
    public interface ChannelManager : IChannelManager
    {
    }

    [ComImport()]
    [Guid("5FCE04E5-0C26-4FBB-89B8-9B357D23F96A")]
    [CoClass(typeof(ControlApiAClass))]
    public interface ControlApiA : IControlApiA
    {
    }

    [ComImport()]
    [Guid("C70C319D-2E4E-4AE9-A96C-F8419470AEEB")]
    [CoClass(typeof(AsioConfigClass))]
    public interface AsioConfig : IAsioConfig, _IAsioConfigEvents_Event
    {
    }
}
