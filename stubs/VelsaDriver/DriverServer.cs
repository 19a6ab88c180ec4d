// Stand-in for the sound driver's COM object (see Driver.cs): every interface that VelsaRio's
// classes list, over the driver's devices. Each setter keeps what it is given for its device and
// the matching getter hands it back; an unknown device handle, id or port is an error HRESULT
// (PortConfig and SpdifCopyProtection answer with their own status codes).
using System;
using System.Runtime.InteropServices;

using VelsaRio;

namespace VelsaDriver
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DriverServer : IDeviceCtrl, IEventManager, IGpioSet, IHdmiCtrl, IFentetiaDLCtrls, IEffectConstantStream,
        IFentetiaMSCtrls, ILogicIoPin, ILogicIoDevice, IInputMonitor, IMixerCtrl, IPortConfig, ISkpiEffectProxy,
        ISpdifCopyProtection, ISpkrNode, IChannelDetection, IDigitalRateCtrl, ITestNode, IBassMgrHDA, IChannelManager,
        IControlApiA, IAsioConfig
    {
        private const int GpioCount = 4;

        // What this object was initialized for: a logic IO pin, an effect node, an SKPI effect.
        private string pin, node;
        private ushort[] effectIds;

        private static string Key(int hDevice, string setting) => Driver.Device(hDevice).Handle + "/" + setting;
        private static string Key(int hRender, int hCapture, string setting) => Key(hRender, setting + "/" + Driver.Device(hCapture).Handle);
        private static T Load<T>(string key, T unset = default(T)) => Driver.Load(key, unset);
        private static void Store(string key, object value) => Driver.Store(key, value);

        private static DriverDevice DeviceOf(Predicate<DriverDevice> match, string what) =>
            Driver.Devices.Find(match) ?? throw new COMException("Unknown " + what, Driver.E_INVALIDARG);

        // IDeviceCtrl

        public void EnumerateDevices(uint MaxDevices, IntPtr pDeviceList, out uint pDevicesFound)
        {
            int[] handles = Driver.Devices.ConvertAll(d => d.Handle).ToArray();
            int found = Math.Min((int)MaxDevices, handles.Length);
            Marshal.Copy(handles, 0, pDeviceList, found);
            pDevicesFound = (uint)found;
        }

        public void GetDeviceType(int hDevice, out DeviceType pDeviceType) => pDeviceType = Driver.Device(hDevice).Type;
        public void GetDevicePortID(int hDevice, out uint pPortNID) => pPortNID = Driver.Device(hDevice).PortId;
        public void GetDeviceHandle(uint PortNID, out int pDevice) => pDevice = DeviceOf(d => d.PortId == PortNID, "port " + PortNID).Handle;
        public void GetDeviceChannels(int hDevice, out uint pChannelMask) => pChannelMask = Driver.Device(hDevice).ChannelMask;
        public void GetDeviceName(int hDevice, out string DeviceName) => DeviceName = Driver.Device(hDevice).Name;
        public void GetControlerName(int hDevice, out string ControlerName) => ControlerName = Driver.Device(hDevice).ControllerName;
        public void GetDeviceId(int hDevice, out string DeviceId) => DeviceId = Driver.Device(hDevice).Id;
        public void GetDeviceHandleFromId(string DeviceId, out int hDevice) => hDevice = DeviceOf(d => d.Id == DeviceId, "device id " + DeviceId).Handle;
        public void LoadPresetEx(string PresetName, string Id) => Store(Key(DeviceOf(d => d.Id == Id, "device id " + Id).Handle, "Preset"), PresetName);
        public void SetControlsEx(int hDevice, ref TORLERIA_SKPICTRLS pCtrls) => Store(Key(hDevice, "Controls"), pCtrls);
        public void SetControlsRelay(int hDevice, ref TORLERIA_SKPICTRLS pCtrls) => Store(Key(hDevice, "Controls"), pCtrls);

        public void GetControlsEx(int hDevice, ref TORLERIA_SKPICTRLS pCtrls, uint ulBuffSize, out uint pulCtrlSize)
        {
            pCtrls = Load(Key(hDevice, "Controls"), pCtrls);
            pulCtrlSize = (uint)Marshal.SizeOf(typeof(TORLERIA_SKPICTRLS));
        }

        public void SetHWSpeakerConfig(uint Config) => Store("HWSpeakerConfig", Config);
        public void SetSpeakerConfig(int hDevice, uint Config) => Store(Key(hDevice, "SpeakerConfig"), Config);
        public void GetSpeakerConfig(int hDevice, out uint Config) => Config = Load<uint>(Key(hDevice, "SpeakerConfig"));
        public void BypassSystemEq(uint Bypass) => Store("BypassSystemEq", Bypass);
        public void BypassSystemComp(uint Bypass) => Store("BypassSystemComp", Bypass);
        public void GetHeadphoneConfig(int hDevice, out uint Config) => Config = Load<uint>(Key(hDevice, "HeadphoneConfig"));
        public void SetHeadphoneConfig(int hDevice, uint Config) => Store(Key(hDevice, "HeadphoneConfig"), Config);
        public void SetHeadphoneConfigRelay(int hDevice, uint Config) => Store(Key(hDevice, "HeadphoneConfig"), Config);
        public void GetDeviceDirection(int hDevice, out ZALNORIA_EDataFlow dir) => dir = Driver.Device(hDevice).Direction;
        public void GetDefaultDeviceHandle(ZALNORIA_EDataFlow dir, out int hDevice) => hDevice = DeviceOf(d => d.Direction == dir, "direction " + dir).Handle;

        // IEventManager

        public void RegisterWindow(IntPtr hWnd) => Store("Window/" + hWnd, true);
        public void UnRegisterWindow(IntPtr hWnd) => Store("Window/" + hWnd, false);
        public void FilterEvents(IntPtr hWnd, uint filtermask) => Store("Window/" + hWnd + "/Filter", filtermask);
        public void ForceSpeakerConfiguration(uint flag) => Store("ForceSpeakerConfiguration", flag);
        public void HdmiEnable(uint flag) => Store("HdmiEnable", flag);
        public void SpdifEnable(uint flag) => Store("SpdifEnable", flag);
        public void SetFentetiaHPsupport(uint flag) => Store("FentetiaHPsupport", flag);
        public void GetFentetiaHPsupport(ref uint flag) => flag = Load<uint>("FentetiaHPsupport");
        public void SetFentetiaSPKsupport(uint flag) => Store("FentetiaSPKsupport", flag);
        public void GetFentetiaSPKsupport(ref uint flag) => flag = Load<uint>("FentetiaSPKsupport");
        public void SetFentetiaDLsupport(uint flag) => Store("FentetiaDLsupport", flag);
        public void GetFentetiaDLsupport(ref uint flag) => flag = Load<uint>("FentetiaDLsupport");
        public void SetPortVerified(uint portid, uint flag) => Store(PortKey(portid, "Verified"), flag);
        public void GetPortVerified(uint portid, ref uint flag) => flag = Load<uint>(PortKey(portid, "Verified"));
        public void MutePin(uint pinid, uint flag) => Store("PinMute/" + pinid, flag);
        public void ExecExpressions(uint exprset) => Store("Expressions", exprset);

        private static string PortKey(uint portid, string setting) => Key(DeviceOf(d => d.PortId == portid, "port " + portid).Handle, setting);

        // IGpioSet: the GPIO ids come back as one bit each in a single mask.

        public void EnumerateGpios(ref uint pdwGpioIds, ref uint pdwGpiosCount)
        {
            pdwGpioIds = (1u << GpioCount) - 1;
            pdwGpiosCount = GpioCount;
        }

        public void SetGpoState(int index, GPO_EV_REF_STATE eGpoEvRefState, GPO_AMP_TYPE eGpoAmpType)
        {
            if (index < 0 || index >= GpioCount) throw new COMException("Unknown GPIO " + index, Driver.E_INVALIDARG);
            Store("Gpo/" + index, new object[] { eGpoEvRefState, eGpoAmpType });
        }

        // IHdmiCtrl

        public void SetHdmiEnable(uint flag) => Store("HdmiEnable", flag);
        public void GetHdmiEnable(out uint flag) => flag = Load<uint>("HdmiEnable");
        public void SetSpdifEnable(uint flag) => Store("SpdifEnable", flag);
        public void GetSpdifEnable(out uint flag) => flag = Load<uint>("SpdifEnable");
        public void GetReceiverCapabilities(int hDevice, out _HDMI_RECEIVER_CAPS DRC) => DRC = Load<_HDMI_RECEIVER_CAPS>(Key(hDevice, "ReceiverCapabilities"));
        public void SetReceiverCapabilities(int hDevice, ref _HDMI_RECEIVER_CAPS DRC) => Store(Key(hDevice, "ReceiverCapabilities"), DRC);

        /// <summary>
        /// The receiver capabilities of the HDMI output, attached when the driver holds one.
        /// </summary>
        public void GetAudioCapablities(out _HDMI_RECEIVER_CAPS DRC, out uint attached, out uint manufacturer_id, out uint product_id)
        {
            DriverDevice hdmi = Driver.Devices.Find(d => d.Type == DeviceType.DeviceType_DigitalOtherOut);
            DRC = hdmi == null ? default(_HDMI_RECEIVER_CAPS) : Load<_HDMI_RECEIVER_CAPS>(Key(hdmi.Handle, "ReceiverCapabilities"));
            attached = hdmi == null ? 0u : 1u;
            manufacturer_id = 0;
            product_id = 0;
        }

        // IFentetiaDLCtrls and IEffectConstantStream

        public void DDLSetDDLMode(int hDevice, FentetiaDLMode Mode) => Store(Key(hDevice, "DDLMode"), Mode);
        public void DDLGetDDLMode(int hDevice, out FentetiaDLMode Mode) => Mode = Load<FentetiaDLMode>(Key(hDevice, "DDLMode"));
        public void DDLSetEnable(int hDevice, int Enable) => Store(Key(hDevice, "DDLEnable"), Enable);
        public void DDLGetEnable(int hDevice, out int Enable) => Enable = Load<int>(Key(hDevice, "DDLEnable"));
        public void DDLGetAnalogMute(int hDevice, ref int bAnalogMute) => bAnalogMute = Load<int>(Key(hDevice, "DDLAnalogMute"));
        public void DDLSetAnalogMute(int hDevice, int bAnalogMute) => Store(Key(hDevice, "DDLAnalogMute"), bAnalogMute);
        public void DDLGetDigitalMute(int hDevice, ref int bDigitalMute) => bDigitalMute = Load<int>(Key(hDevice, "DDLDigitalMute"));
        public void DDLSetDigitalMute(int hDevice, int bDigitalMute) => Store(Key(hDevice, "DDLDigitalMute"), bDigitalMute);
        public void DDLGetDigitalPcmDownmix(int hDevice, ref int bDigitalPcmDownmix) => bDigitalPcmDownmix = Load<int>(Key(hDevice, "DDLDigitalPcmDownmix"));
        public void DDLSetDigitalPcmDownmix(int hDevice, int bDigitalPcmDownmix) => Store(Key(hDevice, "DDLDigitalPcmDownmix"), bDigitalPcmDownmix);
        public void DDLGetAnalogDownmix(int hDevice, ref int bAnalogDownmix) => bAnalogDownmix = Load<int>(Key(hDevice, "DDLAnalogDownmix"));
        public void DDLSetAnalogDownmix(int hDevice, int bAnalogDownmix) => Store(Key(hDevice, "DDLAnalogDownmix"), bAnalogDownmix);
        public void DDLGetSurroundDownmix(int hDevice, ref int bSurroundDownmix) => bSurroundDownmix = Load<int>(Key(hDevice, "DDLSurroundDownmix"));
        public void DDLSetSurroundDownmix(int hDevice, int bSurroundDownmix) => Store(Key(hDevice, "DDLSurroundDownmix"), bSurroundDownmix);
        public void DDLGetSwapSurrounds(int hDevice, ref int bSwapSurrounds) => bSwapSurrounds = Load<int>(Key(hDevice, "DDLSwapSurrounds"));
        public void DDLSetSwapSurrounds(int hDevice, int bSwapSurrounds) => Store(Key(hDevice, "DDLSwapSurrounds"), bSwapSurrounds);
        public void SetForcedConstantStreamRequirement(int hDevice, ForcedConstantStreamRequiredMode eMode) => Store(Key(hDevice, "ForcedConstantStream"), eMode);
        public void GetForcedConstantStreamRequirement(int hDevice, out ForcedConstantStreamRequiredMode eMode) => eMode = Load<ForcedConstantStreamRequiredMode>(Key(hDevice, "ForcedConstantStream"));

        // IFentetiaMSCtrls

        public void FentetiaSetSpeakerConfiguration(int hDevice, FentetiaSpeakerConfig Config) => Store(Key(hDevice, "FentetiaSpeakerConfig"), Config);
        public void FentetiaGetSpeakerConfiguration(int hDevice, out FentetiaSpeakerConfig Config) => Config = Load<FentetiaSpeakerConfig>(Key(hDevice, "FentetiaSpeakerConfig"));
        public void DHPSetHeadphoneMode(int hDevice, FentetiaHPMode HPMode) => Store(Key(hDevice, "HPMode"), HPMode);
        public void DHPGetHeadphoneMode(int hDevice, out FentetiaHPMode HPMode) => HPMode = Load<FentetiaHPMode>(Key(hDevice, "HPMode"));
        public void DHPSetLFECutoff(int hDevice, int CutoffFreqHZ) => Store(Key(hDevice, "LFECutoff"), CutoffFreqHZ);
        public void DHPGetLFECutoff(int hDevice, out int CutoffFreqHZ) => CutoffFreqHZ = Load<int>(Key(hDevice, "LFECutoff"));
        public void DVSSetVSEnable(int hDevice, int VSEnabled) => Store(Key(hDevice, "VSEnable"), VSEnabled);
        public void DVSGetVSEnable(int hDevice, out int VSEnabled) => VSEnabled = Load<int>(Key(hDevice, "VSEnable"));
        public void DVSGetVSMode(int hDevice, out FentetiaVSMode Mode) => Mode = Load<FentetiaVSMode>(Key(hDevice, "VSMode"));
        public void DVSSetVSMode(int hDevice, FentetiaVSMode Mode) => Store(Key(hDevice, "VSMode"), Mode);
        public void DPLIIxGetPLIIxMode(int hDevice, out FentetiaPLIIxMode PLIIxMode) => PLIIxMode = Load<FentetiaPLIIxMode>(Key(hDevice, "PLIIxMode"));
        public void DPLIIxSetPLIIxMode(int hDevice, FentetiaPLIIxMode PLIIxMode) => Store(Key(hDevice, "PLIIxMode"), PLIIxMode);
        public void DPLIIxSetDimension(int hDevice, FentetiaPLIIxDimension Dimension) => Store(Key(hDevice, "PLIIxDimension"), Dimension);
        public void DPLIIxGetDimension(int hDevice, out FentetiaPLIIxDimension Dimension) => Dimension = Load<FentetiaPLIIxDimension>(Key(hDevice, "PLIIxDimension"));
        public void DPLIIxSetPanoramaEnable(int hDevice, int PanoramaEnabled) => Store(Key(hDevice, "PLIIxPanorama"), PanoramaEnabled);
        public void DPLIIxGetPanoramaEnable(int hDevice, out int PanoramaEnabled) => PanoramaEnabled = Load<int>(Key(hDevice, "PLIIxPanorama"));
        public void DPLIIxSetCenterWidth(int hDevice, FentetiaPLIIxCenterWidth Width) => Store(Key(hDevice, "PLIIxCenterWidth"), Width);
        public void DPLIIxGetCenterWidth(int hDevice, out FentetiaPLIIxCenterWidth Width) => Width = Load<FentetiaPLIIxCenterWidth>(Key(hDevice, "PLIIxCenterWidth"));
        public void DPLIIxSetHPFCutoff(int hDevice, int CutoffFreqHZ) => Store(Key(hDevice, "PLIIxHPFCutoff"), CutoffFreqHZ);
        public void DPLIIxGetHPFCutoff(int hDevice, out int CutoffFreqHZ) => CutoffFreqHZ = Load<int>(Key(hDevice, "PLIIxHPFCutoff"));
        public void DMSSetEnable(int hDevice, int Enable) => Store(Key(hDevice, "DMSEnable"), Enable);
        public void DMSGetEnable(int hDevice, out int Enable) => Enable = Load<int>(Key(hDevice, "DMSEnable"));
        public void StereoMixGetGain(int hDevice, ref float pdbGain) => pdbGain = Load<float>(Key(hDevice, "StereoMixGain"));
        public void StereoMixSetGain(int hDevice, float dbGain) => Store(Key(hDevice, "StereoMixGain"), dbGain);

        // ILogicIoPin, ILogicIoDevice and IControlApiA

        public void Initialize(int DeviceHandle, _TORLERIA_LOGIC_IO_TYPE_ENUM IoType, int pinid) => pin = Key(DeviceHandle, "LogicIo/" + IoType + "/" + pinid);
        public void EnableInputTrigger(int EventHandle, int TriggerWhenOnElseTriggerWhenOff) => Store(PinKey("Trigger"), new[] { EventHandle, TriggerWhenOnElseTriggerWhenOff });
        public void SetOutputLevel(_TORLERIA_LOGIC_IO_OUTPUT_LEVEL Level) => Store(PinKey("OutputLevel"), Level);
        public void SetMode(_TORLERIA_LOGIC_IO_PIN_MODE Mode) => Store(PinKey("Mode"), Mode);
        public void Initialize() => Store("Initialized", true);
        public void Uninitialize() => Store("Initialized", false);

        private string PinKey(string setting) => (pin ?? throw new COMException("Logic IO pin not initialized", Driver.E_INVALIDARG)) + "/" + setting;

        // IInputMonitor: a render device monitors a capture device.

        public void GetAvailableRecordingDevices(uint MaxDevices, ref int pDeviceList, ref uint pDevicesFound)
        {
            DriverDevice capture = Driver.Devices.Find(d => d.Direction == ZALNORIA_EDataFlow.ZALNORIA_eCapture);
            pDevicesFound = capture != null && MaxDevices > 0 ? 1u : 0u;
            if (pDevicesFound > 0) pDeviceList = capture.Handle;
        }

        public void SetConnectionState(int renderDev, int captureDev, int bEnable) => Store(Key(renderDev, captureDev, "MonitorState"), bEnable);
        public void GetConnectionState(int renderDev, int captureDev, out int pbEnable) => pbEnable = Load<int>(Key(renderDev, captureDev, "MonitorState"));
        public void SetConnectionVolume(int renderDev, int captureDev, float fLevel) => Store(Key(renderDev, captureDev, "MonitorVolume"), fLevel);
        public void GetConnectionVolume(int renderDev, int captureDev, out float pfLevel) => pfLevel = Load<float>(Key(renderDev, captureDev, "MonitorVolume"));
        public void ThreadRestart(uint dwFlags) => Store("MonitorThreadFlags", dwFlags);
        public void ThreadSetConnectionVolume(int renderDev, int captureDev, float fLevel) => SetConnectionVolume(renderDev, captureDev, fLevel);
        public void ThreadSetConnectionState(int renderDev, int captureDev, int bEnable) => SetConnectionState(renderDev, captureDev, bEnable);

        // IMixerCtrl

        public void SetRecordingDevice(int hDevice, uint PortNID) => Store(Key(hDevice, "RecordingPort"), DeviceOf(d => d.PortId == PortNID, "port " + PortNID).PortId);
        public void GetRecordingDevice(int hDevice, out uint PortNID) => PortNID = Load<uint>(Key(hDevice, "RecordingPort"));
        public void GetGain(int hDevice, STMIX_CHANNEL ChannelID, out float pVal) => pVal = Load<float>(Key(hDevice, "Gain/" + ChannelID));
        public void SetGain(int hDevice, STMIX_CHANNEL ChannelID, float Val) => Store(Key(hDevice, "Gain/" + ChannelID), Val);
        public void GetMute(int hDevice, out int pMute) => pMute = Load<int>(Key(hDevice, "Mute"));
        public void SetMute(int hDevice, int bMute) => Store(Key(hDevice, "Mute"), bMute);
        public void SetInputSource(int hDevice) => Store("InputSource", Driver.Device(hDevice).Handle);
        public void GetInputSource(out int pDevice) => pDevice = Load<int>("InputSource");
        public void GetMicrophoneBoost(int hDevice, out int pBoost) => pBoost = Load<int>(Key(hDevice, "MicrophoneBoost"));
        public void SetMicrophoneBoost(int hDevice, int bBoost) => Store(Key(hDevice, "MicrophoneBoost"), bBoost);
        public void SetMixerMute(int renderHandle, int captureHandle, int mute) => Store(Key(renderHandle, captureHandle, "MixerMute"), mute);
        public void GetMixerMute(int renderHandle, int captureHandle, out int isMuted) => isMuted = Load<int>(Key(renderHandle, captureHandle, "MixerMute"));

        // IPortConfig: hCODEC is any device handle of the codec; the ports are the devices' ports.

        private static PortConfigStatus Port(int hCODEC, uint PortNID, out DriverDevice port)
        {
            port = Driver.Devices.Find(d => d.PortId == PortNID);
            if (!Driver.Devices.Exists(d => d.Handle == hCODEC)) return PortConfigStatus.PortConfigStatus_UnknownDevice;
            return port == null ? PortConfigStatus.PortConfigStatus_InvalidPort : PortConfigStatus.PortConfigStatus_Success;
        }

        public PortConfigStatus SetPortDeviceType(int hCODEC, uint PortNID, DeviceType NewType, uint Flags)
        {
            PortConfigStatus status = Port(hCODEC, PortNID, out DriverDevice port);
            if (status == PortConfigStatus.PortConfigStatus_Success) Store("PortType/" + PortNID, NewType);
            return status;
        }

        public PortConfigStatus GetPortDeviceType(int hCODEC, uint PortNID, out DeviceType Type, uint Flags)
        {
            PortConfigStatus status = Port(hCODEC, PortNID, out DriverDevice port);
            Type = port == null ? default(DeviceType) : Load("PortType/" + PortNID, port.Type);
            return status;
        }

        public PortConfigStatus GetJackDescription(int hCODEC, uint PortNID, out HDAJackDescription JackDescription, uint MaxJacks, uint Flags)
        {
            PortConfigStatus status = Port(hCODEC, PortNID, out DriverDevice port);
            JackDescription = port == null ? default(HDAJackDescription) : port.Jack;
            return status == PortConfigStatus.PortConfigStatus_Success && MaxJacks == 0 ? PortConfigStatus.PortConfigStatus_ArrayTooSmall : status;
        }

        public PortConfigStatus GetPortSequenceNumber(int hCODEC, uint PortNID, out byte SeqNum, uint Flags)
        {
            SeqNum = Load<byte>("PortSequence/" + PortNID);
            return Port(hCODEC, PortNID, out DriverDevice port);
        }

        public PortConfigStatus SetPortSequenceNumber(int hCODEC, uint PortNID, byte SeqNum, uint Flags)
        {
            PortConfigStatus status = Port(hCODEC, PortNID, out DriverDevice port);
            if (status == PortConfigStatus.PortConfigStatus_Success) Store("PortSequence/" + PortNID, SeqNum);
            return status;
        }

        public PortConfigStatus GetPortCapabilityMask(int hCODEC, uint PortNID, out uint Mask, uint Flags)
        {
            PortConfigStatus status = Port(hCODEC, PortNID, out DriverDevice port);
            Mask = port == null ? 0u : 1u << (int)port.Type;
            return status;
        }

        public PortConfigStatus TestPortCapabilityMask(int hCODEC, uint PortNID, DeviceType NewType, uint Flags)
        {
            PortConfigStatus status = GetPortCapabilityMask(hCODEC, PortNID, out uint mask, Flags);
            return status == PortConfigStatus.PortConfigStatus_Success && (mask & (1u << (int)NewType)) == 0 ? PortConfigStatus.PortConfigStatus_FeatureNotSupported : status;
        }

        public PortConfigStatus EnumeratePorts(int hCODEC, out uint PortList, uint MaxPorts, out uint PortsFound, uint Flags)
        {
            PortList = Driver.Devices[0].PortId;
            PortsFound = (uint)Driver.Devices.Count;
            if (!Driver.Devices.Exists(d => d.Handle == hCODEC)) return PortConfigStatus.PortConfigStatus_UnknownDevice;
            return MaxPorts < PortsFound ? PortConfigStatus.PortConfigStatus_ArrayTooSmall : PortConfigStatus.PortConfigStatus_Success;
        }

        public PortConfigStatus QueryJackPresence(int hCODEC, uint PortNID, uint Flags) => Port(hCODEC, PortNID, out DriverDevice port);

        public PortConfigStatus QueryJackImpedance(int hCODEC, uint PortNID, out uint Impedance, uint Flags)
        {
            Impedance = 0;
            return QueryPortSupportImpedanceSense(hCODEC, PortNID, Flags);
        }

        public PortConfigStatus QueryPortSupportPresenceDetect(int hCODEC, uint PortNID, uint Flags) => Port(hCODEC, PortNID, out DriverDevice port);

        public PortConfigStatus QueryPortSupportImpedanceSense(int hCODEC, uint PortNID, uint Flags)
        {
            PortConfigStatus status = Port(hCODEC, PortNID, out DriverDevice port);
            return status == PortConfigStatus.PortConfigStatus_Success ? PortConfigStatus.PortConfigStatus_FeatureNotSupported : status;
        }

        public void SetAllPortSequenceNumbers(int hCODEC, uint PortsCount, uint Flags, ref uint PortNIDList, ref byte SeqNumList, ref PortConfigStatus Status)
        {
            if (PortsCount > 0) Status = SetPortSequenceNumber(hCODEC, PortNIDList, SeqNumList, Flags);
        }

        // ISkpiEffectProxy

        public void Init(ushort idEffect, ushort idEffectMgr, uint interfaceno) => effectIds = new[] { idEffect, idEffectMgr };

        public void GetControls(out TORLERIA_SKPICTRLS pCtrls) => pCtrls = Load(EffectKey("Controls"), new TORLERIA_SKPICTRLS
        {
            cbSize = (uint)Marshal.SizeOf(typeof(TORLERIA_SKPICTRLS)), idEffect = effectIds[0], idEffectMgr = effectIds[1]
        });

        public void SetControls(ref TORLERIA_SKPICTRLS pCtrls) => Store(EffectKey("Controls"), pCtrls);

        public void LoadPreset(ref ushort pszPreset, uint Flags)
        {
            GetControls(out TORLERIA_SKPICTRLS controls);
            controls = Load(EffectKey("Preset/" + pszPreset), controls);
            SetControls(ref controls);
        }

        public void SavePreset(ref ushort pszPreset, uint Flags)
        {
            GetControls(out TORLERIA_SKPICTRLS controls);
            Store(EffectKey("Preset/" + pszPreset), controls);
        }

        public void GetStatus(ref TORLERIA_SKPISTATUS pStatus) => pStatus = new TORLERIA_SKPISTATUS
        {
            cbSize = (uint)Marshal.SizeOf(typeof(TORLERIA_SKPISTATUS)), idEffect = effectIds[0], idEffectMgr = effectIds[1]
        };

        public void GetDescription(ref TORLERIA_SKPIEFFECTDESC pDescription) => pDescription = new TORLERIA_SKPIEFFECTDESC
        {
            cbSize = (uint)Marshal.SizeOf(typeof(TORLERIA_SKPIEFFECTDESC)), idEffect = effectIds[0], idEffectMgr = effectIds[1], Reserved = new uint[20]
        };

        private string EffectKey(string setting)
        {
            if (effectIds == null) throw new COMException("SKPI effect not initialized", Driver.E_INVALIDARG);
            return "Skpi/" + effectIds[0] + "/" + effectIds[1] + "/" + setting;
        }

        // ISpdifCopyProtection: results are status codes, never errors.

        public SpdifCPErrorCode_t SetDRM(tagSPDIF_STATUS Status)
        {
            if (!Enum.IsDefined(typeof(copyright), Status.copy)) return SpdifCPErrorCode_t.RETURN_NOT_A_VALID_COPYRIGHT_SETTING;
            Store("SpdifDRM", Status);
            return SpdifCPErrorCode_t.RETURN_OK;
        }

        public SpdifCPErrorCode_t GetDRM(out tagSPDIF_STATUS Status)
        {
            Status = Load<tagSPDIF_STATUS>("SpdifDRM");
            return SpdifCPErrorCode_t.RETURN_OK;
        }

        public SpdifCPErrorCode_t SetCSSMode(int Enable)
        {
            Store("SpdifCSSMode", Enable);
            return SpdifCPErrorCode_t.RETURN_OK;
        }

        public SpdifCPErrorCode_t GetCSSMode(out int Enable)
        {
            Enable = Load<int>("SpdifCSSMode");
            return SpdifCPErrorCode_t.RETURN_OK;
        }

        // ISpkrNode and ITestNode: an effect node of one device.

        public void Init(int hDevice, short idEffect) => node = Key(hDevice, "Node/" + idEffect);
        public void InitByRole(int hDevice, SkpiRole role) => node = Key(hDevice, "Node/" + role);
        public void SetNoiseControls(int lFlags, int Enable) => Store(NodeKey("Noise"), new[] { lFlags, Enable });
        public void SetDelayControls(int nTimeMS, int Channel, int Enable) => Store(NodeKey("Delay/" + Channel), new[] { nTimeMS, Enable });
        public void SetTrimControls(int nGainDB, int Channel, int Enable) => Store(NodeKey("Trim/" + Channel), new[] { nGainDB, Enable });

        /// <summary>
        /// The noise flags hold one bit a channel.
        /// </summary>
        public void GetNoiseControls(int Channel, ref int NoiseOn, ref int Enable)
        {
            int[] noise = Load(NodeKey("Noise"), new int[2]);
            NoiseOn = (noise[0] >> Channel) & 1;
            Enable = noise[1];
        }

        public void GetDelayControls(int Channel, ref int nTimeMS, ref int Enable) => LoadPair(NodeKey("Delay/" + Channel), out nTimeMS, out Enable);
        public void GetTrimControls(int Channel, ref int nGainDB, ref int Enable) => LoadPair(NodeKey("Trim/" + Channel), out nGainDB, out Enable);

        private string NodeKey(string setting) => (node ?? throw new COMException("Effect node not initialized", Driver.E_INVALIDARG)) + "/" + setting;

        private static void LoadPair(string key, out int value, out int enable)
        {
            int[] pair = Load(key, new int[2]);
            value = pair[0];
            enable = pair[1];
        }

        // IChannelDetection and IDigitalRateCtrl: no stream plays here, so no channel shows activity.

        public void ChannelDetectSetEnable(int hDevice, int Enable) => Store(Key(hDevice, "ChannelDetect"), Enable);
        public void ChannelDetectGetEnable(int hDevice, out int Enable) => Enable = Load<int>(Key(hDevice, "ChannelDetect"));
        public void ChannelDetectSetRMSEnable(int hDevice, int RMSEnable) => Store(Key(hDevice, "ChannelDetectRMS"), RMSEnable);
        public void ChannelDetectGetRMSEnable(int hDevice, out int Enable) => Enable = Load<int>(Key(hDevice, "ChannelDetectRMS"));

        public void ChannelDetectGetActivityMask(int hDevice, out uint Mask)
        {
            Driver.Device(hDevice);
            Mask = 0;
        }

        public void ChannelDetectGetChannelLevel(int hDevice, ChannelID Channel, out float ChannelLevel)
        {
            Driver.Device(hDevice);
            ChannelLevel = 0;
        }

        /// <summary>
        /// One bit a DigitalDataRate member, in declared order; every fixed rate is supported.
        /// </summary>
        public void QueryDigitalDataRateCapabilities(int hDevice, out uint Rates)
        {
            Driver.Device(hDevice);
            Rates = 0xFFE;
        }

        public void GetDigitalDataRate(int hDevice, out DigitalDataRate Rate) => Rate = Load<DigitalDataRate>(Key(hDevice, "DigitalDataRate"));
        public void SetDigitalDataRate(int hDevice, DigitalDataRate Rate) => Store(Key(hDevice, "DigitalDataRate"), Rate);
        public void DigitalDataOutputSetEnable(int hDevice, int Enable) => Store(Key(hDevice, "DigitalOutput"), Enable);
        public void DigitalDataOutputGetEnable(int hDevice, out int Enable) => Enable = Load<int>(Key(hDevice, "DigitalOutput"));

        // IBassMgrHDA

        public float get_PreSubmixChannelGain(int idxChan) => Load<float>("PreSubmixGain/" + idxChan);
        public void set_PreSubmixChannelGain(int idxChan, float fGainDb) => Store("PreSubmixGain/" + idxChan, fGainDb);
        public float get_SubmixReturnChannelGain(int idxChan) => Load<float>("SubmixReturnGain/" + idxChan);
        public void set_SubmixReturnChannelGain(int idxChan, float fGainDb) => Store("SubmixReturnGain/" + idxChan, fGainDb);
        public int get_ApplyHighpassToNonLFEChannel(int idxChan) => Load<int>("Highpass/" + idxChan);
        public void set_ApplyHighpassToNonLFEChannel(int idxChan, int bFilter) => Store("Highpass/" + idxChan, bFilter);
        public void SetFullrangeSpeakerPairSize(BASS_MGR_SPEAKER_PAIR ePair, BASS_MGR_SPEAKER_PAIR_SIZE eSize) => Store("PairSize/" + ePair, eSize);
        public void GetFullRangeSpeakerSize(BASS_MGR_SPEAKER_PAIR pePair, ref BASS_MGR_SPEAKER_PAIR_SIZE peSize) => peSize = Load<BASS_MGR_SPEAKER_PAIR_SIZE>("PairSize/" + pePair);

        // IChannelManager: the map crosses as its first entry.

        public void GetSourceDestMap(ref ushort pwSourceDestMap, ushort wMaxMap) => pwSourceDestMap = Load<ushort>("SourceDestMap");
        public void SetSourceDestMap(ref ushort pwSourceDestMap, ushort wMaxMap) => Store("SourceDestMap", pwSourceDestMap);

        // IAsioConfig

        public void GetCaptureEndpoint(int bDSDMode, out int pDevice) => pDevice = Load<int>("AsioCapture/" + bDSDMode);
        public void GetRenderEndpoint(int bDSDMode, out int pDevice) => pDevice = Load<int>("AsioRender/" + bDSDMode);
        public void SetRenderEndpoint(int hDevice, int bDSDMode) => Store("AsioRender/" + bDSDMode, Driver.Device(hDevice).Handle);
        public void SetCaptureEndpoint(int hDevice, int bDSDMode) => Store("AsioCapture/" + bDSDMode, Driver.Device(hDevice).Handle);

        public void GetDsdCompatibility(int hDevice, out int bDsdCaptSupp, out int bDsdRendSupp) => GetPcmCompatibility(hDevice, out bDsdCaptSupp, out bDsdRendSupp);

        public void GetPcmCompatibility(int hDevice, out int bPcmCaptSupp, out int bPcmRendSupp)
        {
            ZALNORIA_EDataFlow direction = Driver.Device(hDevice).Direction;
            bPcmCaptSupp = direction == ZALNORIA_EDataFlow.ZALNORIA_eCapture ? 1 : 0;
            bPcmRendSupp = direction == ZALNORIA_EDataFlow.ZALNORIA_eRender ? 1 : 0;
        }

        public void GetClockSource(int hDevice, out ZALNORIA_EClkSrc captClkSrc, out ZALNORIA_EClkSrc rendClkSrc)
        {
            Driver.Device(hDevice);
            captClkSrc = ZALNORIA_EClkSrc.ZALNORIA_eClkSrcHda;
            rendClkSrc = ZALNORIA_EClkSrc.ZALNORIA_eClkSrcHda;
        }
    }
}
