/*
 * Drives VelsaRio's control classes against the VelsaDriver Driver. Each test gets a freshly
 * installed driver, because xUnit constructs the class anew for every test and the constructor
 * calls Driver.Install. Most tests write settings through one class's setters and read them back
 * through its getters, then compare all expected and actual values in a single Assert over two
 * arrays. The remaining tests check that bad input surfaces as an ArgumentException, or as a
 * returned status or error code. Microphone and Hdmi are picked out of the driver's device list by
 * type, so the tests do not depend on where those devices sit in the list.
 */
using System;
using System.Runtime.InteropServices;

using VelsaDriver;
using VelsaRio;
using Xunit;

namespace ControlPanel.Tests
{
    /// <summary>
    /// VelsaRio's classes as a caller uses them, over the stand-ins of COM activation and the
    /// sound driver. Speakers is device 1, with the driver's other devices after it.
    /// </summary>
    public class VelsaRioTests
    {
        private const int Speakers = 1;
        /// <summary>
        /// Static fields are filled when the class is first used, before any constructor runs, so
        /// these lookups happen before the first Driver.Install.
        /// </summary>
        private static readonly DriverDevice Microphone = Driver.Devices.Find(d => d.Type == DeviceType.DeviceType_MicIn);
        private static readonly DriverDevice Hdmi = Driver.Devices.Find(d => d.Type == DeviceType.DeviceType_DigitalOtherOut);

        public VelsaRioTests()
        {
            // Runs before every test, since xUnit builds a new instance for each one.
            Driver.Install();
        }

        [Fact]
        public void DevicesAreEnumeratedAndDescribed()
        {
            DeviceCtrl deviceCtrl = new DeviceCtrl();
            // Room for two handles; the second handle is read at byte offset sizeof(int), which is
            // 4.
            IntPtr list = Marshal.AllocHGlobal(2 * sizeof(int));
            deviceCtrl.EnumerateDevices(2, list, out uint found);
            int second = Marshal.ReadInt32(list, sizeof(int));
            // The buffer is freed before the asserts, so a failing assert does not leave it
            // allocated.
            Marshal.FreeHGlobal(list);
            Assert.Equal(2u, found);
            // The second enumerated handle must be the driver's second device, so enumeration
            // follows the list order.
            DriverDevice device = Driver.Devices[1];
            Assert.Equal(device.Handle, second);

            deviceCtrl.GetDeviceType(second, out DeviceType type);
            deviceCtrl.GetDeviceName(second, out string name);
            deviceCtrl.GetControlerName(second, out string controller);
            deviceCtrl.GetDeviceId(second, out string id);
            // The id and the port id are each mapped back to a handle, and both must give the
            // device's own handle; that is why Handle appears twice in the expected array.
            deviceCtrl.GetDeviceHandleFromId(id, out int fromId);
            deviceCtrl.GetDevicePortID(second, out uint port);
            deviceCtrl.GetDeviceHandle(port, out int fromPort);
            deviceCtrl.GetDeviceChannels(second, out uint channels);
            deviceCtrl.GetDeviceDirection(second, out ZALNORIA_EDataFlow direction);
            Assert.Equal(new object[] { device.Type, device.Name, device.ControllerName, device.Id, device.Handle, device.PortId, device.Handle, device.ChannelMask, device.Direction },
                new object[] { type, name, controller, id, fromId, port, fromPort, channels, direction });

            // The default capture device must be the microphone.
            deviceCtrl.GetDefaultDeviceHandle(ZALNORIA_EDataFlow.ZALNORIA_eCapture, out int capture);
            Assert.Equal(Microphone.Handle, capture);
        }

        [Fact]
        public void OutputSetUpIsKeptPerDevice()
        {
            DeviceCtrlClass deviceCtrl = new DeviceCtrlClass();
            deviceCtrl.SetSpeakerConfig(Speakers, 0x3F);
            deviceCtrl.SetHeadphoneConfig(Speakers, 2);
            // The hardware speaker config and the EQ and compressor bypasses are not read back;
            // this test only needs these calls to succeed.
            deviceCtrl.SetHWSpeakerConfig(0x3F);
            deviceCtrl.BypassSystemEq(1);
            deviceCtrl.BypassSystemComp(0);
            // cbSize 12 matches the size passed to GetControlsEx and the 12u expected back as the
            // size.
            TORLERIA_SKPICTRLS controls = new TORLERIA_SKPICTRLS { cbSize = 12, idEffect = 7, idEffectMgr = 3, dwFlags = 0x10 };
            deviceCtrl.SetControlsEx(Speakers, ref controls);

            TORLERIA_SKPICTRLS back = new TORLERIA_SKPICTRLS();
            deviceCtrl.GetControlsEx(Speakers, ref back, 12, out uint size);
            deviceCtrl.GetSpeakerConfig(Speakers, out uint speakerConfig);
            deviceCtrl.GetHeadphoneConfig(Speakers, out uint headphoneConfig);
            // The struct is compared by value, field by field, against the one that was set.
            Assert.Equal(new object[] { 0x3Fu, 2u, controls, 12u }, new object[] { speakerConfig, headphoneConfig, back, size });
        }

        [Fact]
        public void EventManagerKeepsFeatureFlags()
        {
            // The DL support flag takes no device or port, while the verified flag is kept per
            // port id.
            EventManagerClass eventManager = new EventManagerClass();
            eventManager.SetFentetiaDLsupport(1);
            eventManager.SetPortVerified(Microphone.PortId, 1);
            uint dl = 0, verified = 0;
            eventManager.GetFentetiaDLsupport(ref dl);
            eventManager.GetPortVerified(Microphone.PortId, ref verified);
            Assert.Equal(new[] { 1u, 1u }, new[] { dl, verified });
        }

        [Fact]
        public void HdmiReceiverCapabilitiesCrossFieldForField()
        {
            HdmiCtrlClass hdmiCtrl = new HdmiCtrlClass();
            hdmiCtrl.SetHdmiEnable(1);
            hdmiCtrl.GetHdmiEnable(out uint enabled);
            Assert.Equal(1u, enabled);
            // Formats and the AC3 and WMA fields are set through their AsULONG view.
            _HDMI_RECEIVER_CAPS caps = new _HDMI_RECEIVER_CAPS { DigitalPortId = Hdmi.PortId, Enabled = 1 };
            caps.Formats.AsULONG = 0x5;
            // The PCM field is set through its struct view instead, and its SampleRates is read
            // back through the same view below.
            caps.PcmBitsAndSampleRates.__MIDL____MIDL_itf_torleria_0000_00000000 = new __MIDL___MIDL_itf_torleria_0000_0000_0003 { SampleRates = 0x7F, BitDepths = 0x7 };
            caps.Ac3BitsAndSampleRates.AsULONG = 0x30003;
            caps.WmaBitsAndSampleRates.AsULONG = 0x10001;
            hdmiCtrl.SetReceiverCapabilities(Hdmi.Handle, ref caps);

            hdmiCtrl.GetReceiverCapabilities(Hdmi.Handle, out _HDMI_RECEIVER_CAPS back);
            // Besides GetReceiverCapabilities, the attached-receiver query must return the caps
            // just set, with attached equal to 1; the manufacturer and product values are not
            // checked.
            hdmiCtrl.GetAudioCapablities(out _HDMI_RECEIVER_CAPS attachedCaps, out uint attached, out uint manufacturer, out uint product);
            Assert.Equal(caps, back);
            Assert.Equal(0x7F, back.PcmBitsAndSampleRates.__MIDL____MIDL_itf_torleria_0000_00000000.SampleRates);
            Assert.Equal(caps, attachedCaps);
            Assert.Equal(1u, attached);
        }

        [Fact]
        public void FentetiaDLSettingsAreKept()
        {
            FentetiaDLCtrlsClass dlCtrls = new FentetiaDLCtrlsClass();
            // DL mode, surround swap and the constant-stream requirement are kept per device and
            // read back as they were set.
            dlCtrls.DDLSetDDLMode(Speakers, FentetiaDLMode.FentetiaDLMode_AC3);
            dlCtrls.DDLSetSwapSurrounds(Speakers, 1);
            dlCtrls.SetForcedConstantStreamRequirement(Speakers, ForcedConstantStreamRequiredMode.FentetiaDL_ForceConstantStreamNotRequired);
            int swap = 0;
            dlCtrls.DDLGetDDLMode(Speakers, out FentetiaDLMode mode);
            dlCtrls.DDLGetSwapSurrounds(Speakers, ref swap);
            dlCtrls.GetForcedConstantStreamRequirement(Speakers, out ForcedConstantStreamRequiredMode constantStream);
            Assert.Equal(new object[] { FentetiaDLMode.FentetiaDLMode_AC3, 1, ForcedConstantStreamRequiredMode.FentetiaDL_ForceConstantStreamNotRequired },
                new object[] { mode, swap, constantStream });
        }

        [Fact]
        public void FentetiaSpeakerSettingsAreKept()
        {
            FentetiaMSCtrlsClass msCtrls = new FentetiaMSCtrlsClass();
            // The float check below is exact because -6.5 is -13/2 and has an exact binary float
            // form; the same holds for 0.25, 0.75 and -2.5 later on.
            msCtrls.FentetiaSetSpeakerConfiguration(Speakers, FentetiaSpeakerConfig.FentetiaSC_L_C_R_Ls_Rs_Lb_Rb);
            msCtrls.DHPSetHeadphoneMode(Speakers, FentetiaHPMode.FentetiaHP_Room3);
            msCtrls.DVSSetVSMode(Speakers, FentetiaVSMode.FentetiaVSMode_Wide);
            msCtrls.DPLIIxSetCenterWidth(Speakers, FentetiaPLIIxCenterWidth.FentetiaPLIIx_Width54);
            msCtrls.StereoMixSetGain(Speakers, -6.5f);
            float gain = 0;
            msCtrls.FentetiaGetSpeakerConfiguration(Speakers, out FentetiaSpeakerConfig config);
            msCtrls.DHPGetHeadphoneMode(Speakers, out FentetiaHPMode hpMode);
            msCtrls.DVSGetVSMode(Speakers, out FentetiaVSMode vsMode);
            msCtrls.DPLIIxGetCenterWidth(Speakers, out FentetiaPLIIxCenterWidth width);
            msCtrls.StereoMixGetGain(Speakers, ref gain);
            Assert.Equal(new object[] { FentetiaSpeakerConfig.FentetiaSC_L_C_R_Ls_Rs_Lb_Rb, FentetiaHPMode.FentetiaHP_Room3, FentetiaVSMode.FentetiaVSMode_Wide, FentetiaPLIIxCenterWidth.FentetiaPLIIx_Width54, -6.5f },
                new object[] { config, hpMode, vsMode, width, gain });
        }

        [Fact]
        public void MixerAndInputMonitorKeepTheirLevels()
        {
            MixerCtrlClass mixer = new MixerCtrlClass();
            // Gain is kept per device and channel, and the input source is a single device handle.
            mixer.SetGain(Microphone.Handle, STMIX_CHANNEL.STMIX_CHANNEL_FRONT_RIGHT, 0.25f);
            mixer.SetInputSource(Microphone.Handle);
            mixer.GetGain(Microphone.Handle, STMIX_CHANNEL.STMIX_CHANNEL_FRONT_RIGHT, out float gain);
            mixer.GetInputSource(out int source);
            Assert.Equal(new object[] { 0.25f, Microphone.Handle }, new object[] { gain, source });

            InputMonitorClass monitor = new InputMonitorClass();
            int recording = 0;
            uint found = 0;
            // Puts the first recording device's handle in recording and the count in found; the
            // assert expects the microphone and 1.
            monitor.GetAvailableRecordingDevices(4, ref recording, ref found);
            // Connection volume is keyed by the render device together with the recording device.
            monitor.SetConnectionVolume(Speakers, recording, 0.75f);
            monitor.GetConnectionVolume(Speakers, recording, out float volume);
            Assert.Equal(new object[] { Microphone.Handle, 1u, 0.75f }, new object[] { recording, found, volume });
        }

        [Fact]
        public void PortConfigAnswersWithStatusAndJackDescription()
        {
            PortConfigClass portConfig = new PortConfigClass();
            DriverDevice device = Driver.Devices[0];
            // Port-config calls report their outcome as a returned status rather than throwing, so
            // each call is checked for Success.
            Assert.Equal(PortConfigStatus.PortConfigStatus_Success, portConfig.SetPortSequenceNumber(Speakers, device.PortId, 9, 0));
            Assert.Equal(PortConfigStatus.PortConfigStatus_Success, portConfig.GetPortSequenceNumber(Speakers, device.PortId, out byte sequence, 0));
            Assert.Equal(PortConfigStatus.PortConfigStatus_Success, portConfig.GetJackDescription(Speakers, device.PortId, out HDAJackDescription jack, 1, 0));
            Assert.Equal(9, sequence);
            Assert.Equal(device.Jack, jack);
        }

        [Fact]
        public void EffectNodesKeepTheirControls()
        {
            SkpiEffectProxyClass proxy = new SkpiEffectProxyClass();
            // The proxy's Init uses the same effect and manager ids, 5 and 2, as the controls set
            // below.
            proxy.Init(5, 2, 0);
            TORLERIA_SKPICTRLS controls = new TORLERIA_SKPICTRLS { cbSize = 12, idEffect = 5, idEffectMgr = 2, dwFlags = 1 };
            proxy.SetControls(ref controls);
            proxy.GetControls(out TORLERIA_SKPICTRLS back);
            Assert.Equal(controls, back);

            SpkrNodeClass spkrNode = new SpkrNodeClass();
            spkrNode.Init(Speakers, 8);
            // The delay and enable values are stored under key 3 and read back with the same key.
            spkrNode.SetDelayControls(12, 3, 1);
            int delay = 0, enable = 0;
            spkrNode.GetDelayControls(3, ref delay, ref enable);
            Assert.Equal(new[] { 12, 1 }, new[] { delay, enable });
            // The test node is only checked to accept Init without throwing.
            new TestNodeClass().Init(Speakers, 9);

            BassMgrHDAClass bassMgr = new BassMgrHDAClass();
            bassMgr.set_PreSubmixChannelGain(3, -2.5f);
            bassMgr.SetFullrangeSpeakerPairSize(BASS_MGR_SPEAKER_PAIR.BASS_MGR_SPEAKER_PAIR_REAR, BASS_MGR_SPEAKER_PAIR_SIZE.BASS_MGR_SPEAKER_PAIR_SIZE_LARGE);
            // size starts as DISABLED, so a LARGE result shows the getter really wrote it.
            BASS_MGR_SPEAKER_PAIR_SIZE size = BASS_MGR_SPEAKER_PAIR_SIZE.BASS_MGR_SPEAKER_PAIR_SIZE_DISABLED;
            bassMgr.GetFullRangeSpeakerSize(BASS_MGR_SPEAKER_PAIR.BASS_MGR_SPEAKER_PAIR_REAR, ref size);
            Assert.Equal(-2.5f, bassMgr.get_PreSubmixChannelGain(3));
            Assert.Equal(BASS_MGR_SPEAKER_PAIR_SIZE.BASS_MGR_SPEAKER_PAIR_SIZE_LARGE, size);

            ChannelManagerClass channelManager = new ChannelManagerClass();
            // mapBack starts at 0, so getting 0x21 back shows the one-entry map was stored and
            // returned.
            ushort map = 0x21, mapBack = 0;
            channelManager.SetSourceDestMap(ref map, 1);
            channelManager.GetSourceDestMap(ref mapBack, 1);
            Assert.Equal(map, mapBack);
        }

        [Fact]
        public void SpdifCopyProtectionAnswersWithStatusCodes()
        {
            SpdifCopyProtectionClass copyProtection = new SpdifCopyProtectionClass();
            tagSPDIF_STATUS status = new tagSPDIF_STATUS { copy = copyright.COPY_ONCE, digital = EnableDigital.DIGITAL_ENABLE, nErrorStatus = 3 };
            // SetDRM takes the status by value and reports RETURN_OK; the whole struct,
            // nErrorStatus included, must come back from GetDRM.
            Assert.Equal(SpdifCPErrorCode_t.RETURN_OK, copyProtection.SetDRM(status));
            Assert.Equal(SpdifCPErrorCode_t.RETURN_OK, copyProtection.GetDRM(out tagSPDIF_STATUS back));
            Assert.Equal(status, back);
        }

        [Fact]
        public void StreamControlsAreKept()
        {
            StreamCtrlClass streamCtrl = new StreamCtrlClass();
            // Both stream settings are kept per device, here on the HDMI handle.
            streamCtrl.ChannelDetectSetRMSEnable(Hdmi.Handle, 1);
            streamCtrl.SetDigitalDataRate(Hdmi.Handle, DigitalDataRate.DigitalDataRate_96000);
            streamCtrl.ChannelDetectGetRMSEnable(Hdmi.Handle, out int rms);
            streamCtrl.GetDigitalDataRate(Hdmi.Handle, out DigitalDataRate rate);
            Assert.Equal(new object[] { 1, DigitalDataRate.DigitalDataRate_96000 }, new object[] { rms, rate });
        }

        [Fact]
        public void GpiosAndLogicIoPinsAreReached()
        {
            GpioSetClass gpioSet = new GpioSetClass();
            uint ids = 0, count = 0;
            // ids is read as a bit mask: 0xF is binary 1111, which covers ids 0 to 3, four of
            // them, so id 3 is accepted and id 4 throws.
            gpioSet.EnumerateGpios(ref ids, ref count);
            Assert.Equal(new[] { 0xFu, 4u }, new[] { ids, count });
            gpioSet.SetGpoState(3, GPO_EV_REF_STATE.GPO_STATE_80, GPO_AMP_TYPE.GPO_AMP_TYPE_CMOS);
            Assert.Throws<ArgumentException>(() => gpioSet.SetGpoState(4, GPO_EV_REF_STATE.GPO_STATE_80, GPO_AMP_TYPE.GPO_AMP_TYPE_CMOS));

            new LogicIoDeviceClass().Initialize();
            LogicIoPinClass pin = new LogicIoPinClass();
            // A pin that has not been initialized rejects SetMode with ArgumentException.
            Assert.Throws<ArgumentException>(() => pin.SetMode(_TORLERIA_LOGIC_IO_PIN_MODE.TORLERIA_LOGIC_IO_MODE_INPUT));
            // Once initialized as a GPO pin, the pin accepts an output level.
            pin.Initialize(Speakers, _TORLERIA_LOGIC_IO_TYPE_ENUM.TORLERIA_LOGIC_IO_TYPE_GPO, 2);
            pin.SetOutputLevel(_TORLERIA_LOGIC_IO_OUTPUT_LEVEL.TORLERIA_LOGIC_IO_OUTPUT_LEVEL_ASSERTED);
        }

        [Fact]
        public void ControlApiAndAsioSetUp()
        {
            ControlApiAClass controlApi = new ControlApiAClass();
            controlApi.Initialize();
            AsioConfigClass asioConfig = new AsioConfigClass();
            asioConfig.SetCaptureEndpoint(Microphone.Handle, 1);
            // The capture endpoint is stored under index 1.
            asioConfig.GetCaptureEndpoint(1, out int capture);
            // The microphone is expected to report PCM capture support (1) but no render support
            // (0).
            asioConfig.GetPcmCompatibility(Microphone.Handle, out int captureSupported, out int renderSupported);
            // Uninitialize runs before the asserts, so it is called even if one of them fails.
            controlApi.Uninitialize();
            Assert.Equal(new[] { Microphone.Handle, 1, 0 }, new[] { capture, captureSupported, renderSupported });
        }

        [Fact]
        public void AnUnknownDeviceReachesTheCallerAsAnException()
        {
            DeviceCtrlClass deviceCtrl = new DeviceCtrlClass();
            // An id no device has, and a device number of 99, both reach the caller as
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => deviceCtrl.GetDeviceHandleFromId("{render}.none", out int hDevice));
            Assert.Throws<ArgumentException>(() => new FentetiaMSCtrlsClass().DPLIIxSetDimension(99, FentetiaPLIIxDimension.FentetiaPLIIx_DimensionNeutral));
        }

        [Fact]
        public void AnInvalidCopyrightSettingComesBackAsItsCode()
        {
            tagSPDIF_STATUS status = new tagSPDIF_STATUS { copy = (copyright)7 };
            Assert.Equal(SpdifCPErrorCode_t.RETURN_NOT_A_VALID_COPYRIGHT_SETTING, new SpdifCopyProtectionClass().SetDRM(status));
        }

        [Fact]
        public void AnInvalidPortComesBackAsInvalidPort()
        {
            // Port 0x7F is rejected with the InvalidPort status rather than an exception.
            Assert.Equal(PortConfigStatus.PortConfigStatus_InvalidPort, new PortConfigClass().QueryJackPresence(Speakers, 0x7F, 0));
        }
    }
}
