/*
 * Declares managed bindings for a set of COM classes, plus the enums and structures their methods
 * take. Every class is marked ComImport with a Guid, so creating one with new makes the runtime
 * create the COM object. Each extern InternalCall method has no managed body and forwards to the
 * native object through the interface the class implements. The structures use StructLayout with a
 * fixed packing so that field offsets and sizes match what the native side reads. Several
 * explicit-layout structures place fields at the same offset to form unions. MixerCtrlClass and
 * PortConfigClass also declare event source interfaces, so managed handlers can subscribe through
 * the matching _Event interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelsaRio
{
    /// <summary>The class exposes the following interfaces:
    ///  - ILogicIoPin</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CFC05E15-6E26-4890-B71F-E2AE279DC9E9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class LogicIoPinClass : ILogicIoPin, LogicIoPin
    {
        /// <summary>
        /// The DispId values 3 to 6 give these four methods their dispatch identifiers. None of
        /// them uses PreserveSig, so a failing HRESULT from the native object surfaces as a
        /// COMException. Initialize takes the device handle, an I/O type from 1 to 4 and a pin
        /// number as plain ints and enums.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Initialize(int DeviceHandle, _TORLERIA_LOGIC_IO_TYPE_ENUM IoType, int pinid);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void EnableInputTrigger(int EventHandle, int TriggerWhenOnElseTriggerWhenOff);

        /// <summary>
        /// Level is passed as the enum's int value, so ASSERTED and NEGATED arrive as values with
        /// bit 30 set, unlike the small numeric levels.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetOutputLevel(_TORLERIA_LOGIC_IO_OUTPUT_LEVEL Level);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetMode(_TORLERIA_LOGIC_IO_PIN_MODE Mode);
    }
    /// <summary>The class exposes the following interfaces:
    ///  - _IMixerCtrlEvents
    ///  - IMixerCtrl</summary>
    [Guid("86F7DC46-40A2-4A3E-8933-750D885712A4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("VelsaRio._IMixerCtrlEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class MixerCtrlClass : IMixerCtrl, MixerCtrl, _IMixerCtrlEvents_Event
    {
        /// <summary>
        /// Every method except GetInputSource takes a device handle as an int. Getters return their
        /// value through out parameters, and because none uses PreserveSig, a failing HRESULT is
        /// thrown as a COMException rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetRecordingDevice([In] int hDevice, [In] uint PortNID);

        /// <summary>
        /// PortNID has the same uint type that SetRecordingDevice takes, so a value read here can
        /// be passed straight back to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetRecordingDevice([In] int hDevice, out uint PortNID);

        /// <summary>
        /// ChannelID takes one STMIX_CHANNEL member, and each member is a single bit, for example
        /// STMIX_CHANNEL_FRONT_RIGHT passes 2. The gain itself travels as a float.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetGain([In] int hDevice, [In] STMIX_CHANNEL ChannelID, out float pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetGain([In] int hDevice, [In] STMIX_CHANNEL ChannelID, [In] float Val);

        /// <summary>
        /// Mute state is an int rather than a bool, so the marshaler copies the four-byte value
        /// unchanged in both GetMute and SetMute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetMute([In] int hDevice, out int pMute);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetMute([In] int hDevice, [In] int bMute);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetInputSource([In] int hDevice);

        /// <summary>
        /// This getter has no handle argument of its own; it returns, as an int, the kind of handle
        /// that SetInputSource takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInputSource(out int pDevice);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetMicrophoneBoost([In] int hDevice, out int pBoost);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetMicrophoneBoost([In] int hDevice, [In] int bBoost);

        /// <summary>
        /// The mixer mute pair takes a render handle and a capture handle together, with the mute
        /// value as an int in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetMixerMute([In] int renderHandle, [In] int captureHandle, [In] int mute);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetMixerMute([In] int renderHandle, [In] int captureHandle, out int isMuted);
    }
    /// <summary>The class exposes the following interfaces:
    ///  - IPortConfig
    ///  - _IPortConfigEvents</summary>
    [Guid("8B9C122C-653F-4407-8485-3196C5D15A40")]
    [ComSourceInterfaces("VelsaRio._IPortConfigEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class PortConfigClass : IPortConfig, PortConfig, _IPortConfigEvents_Event
    {
        /// <summary>
        /// Every method here except SetAllPortSequenceNumbers returns a PortConfigStatus. Without
        /// PreserveSig, that value comes from the native return value and a failing HRESULT throws
        /// a COMException. Callers must therefore handle both the exception and non-success
        /// statuses such as PortConfigStatus_InvalidPort. Every method takes the codec handle
        /// hCODEC and a Flags word.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus SetPortDeviceType([In] int hCODEC, [In] uint PortNID, [In] DeviceType NewType, [In] uint Flags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus GetPortDeviceType([In] int hCODEC, [In] uint PortNID, out DeviceType Type, [In] uint Flags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus GetJackDescription([In] int hCODEC, [In] uint PortNID, out HDAJackDescription JackDescription, [In] uint MaxJacks, [In] uint Flags);

        /// <summary>
        /// Sequence numbers are single bytes, so on the managed side they range from 0 to 255 in
        /// both the getter and SetPortSequenceNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus GetPortSequenceNumber([In] int hCODEC, [In] uint PortNID, out byte SeqNum, [In] uint Flags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus SetPortSequenceNumber([In] int hCODEC, [In] uint PortNID, [In] byte SeqNum, [In] uint Flags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus GetPortCapabilityMask([In] int hCODEC, [In] uint PortNID, out uint Mask, [In] uint Flags);

        /// <summary>
        /// This takes the same DeviceType argument as SetPortDeviceType. It has no out parameter,
        /// so its whole answer is the returned PortConfigStatus.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus TestPortCapabilityMask([In] int hCODEC, [In] uint PortNID, [In] DeviceType NewType, [In] uint Flags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus EnumeratePorts([In] int hCODEC, out uint PortList, [In] uint MaxPorts, out uint PortsFound, [In] uint Flags);

        /// <summary>
        /// QueryJackPresence and the two QueryPortSupport methods have no out parameter, so their
        /// entire result is the PortConfigStatus value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus QueryJackPresence([In] int hCODEC, [In] uint PortNID, [In] uint Flags);

        /// <summary>
        /// PortNID has no [In] here, but as a by-value uint it marshals the same way as in the
        /// other methods. The impedance comes back as a uint through out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus QueryJackImpedance([In] int hCODEC, uint PortNID, out uint Impedance, [In] uint Flags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus QueryPortSupportPresenceDetect([In] int hCODEC, [In] uint PortNID, [In] uint Flags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern PortConfigStatus QueryPortSupportImpedanceSense([In] int hCODEC, [In] uint PortNID, [In] uint Flags);

        /// <summary>
        /// This method returns void, and its status comes back through the ref Status parameter.
        /// Because ref sends the value in both directions, C# requires Status to be assigned before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetAllPortSequenceNumbers(int hCODEC, uint PortsCount, uint Flags, ref uint PortNIDList, ref byte SeqNumList, ref PortConfigStatus Status);
    }
    /// <summary>
    /// PortConfigStatus_Success is 0, so default(PortConfigStatus) and a zero-initialized field
    /// both read as success. Values 1 to 4 each name a specific non-success result.
    /// </summary>
    public enum PortConfigStatus
    {
        PortConfigStatus_Success = 0,
        PortConfigStatus_UnknownDevice = 1,
        PortConfigStatus_InvalidPort = 2,
        PortConfigStatus_ArrayTooSmall = 3,
        PortConfigStatus_FeatureNotSupported = 4,
    }
    /// <summary>
    /// With Pack = 4 the fields sit at offsets 0, 4, 6 and 8 with no padding, so Marshal.SizeOf
    /// gives 12 bytes for both the out call in GetControls and the ref call in SetControls.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TORLERIA_SKPICTRLS
    {
        public uint cbSize;

        public ushort idEffect;

        public ushort idEffectMgr;

        public uint dwFlags;
    }
    /// <summary>
    /// The offsets are cbSize 0, idEffect 4, idEffectMgr 6, dwFlags 8 and idEffectType 12. Two
    /// padding bytes follow so that dwPosSuggest aligns to 16, and Reserved runs from 20 to 100,
    /// giving 100 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TORLERIA_SKPIEFFECTDESC
    {
        public uint cbSize;

        public ushort idEffect;

        public ushort idEffectMgr;

        public uint dwFlags;

        public ushort idEffectType;

        public uint dwPosSuggest;

        /// <summary>
        /// Reserved is marshaled inline as 20 uints (80 bytes), not as a pointer. Allocate it with
        /// 20 elements before passing the structure by ref to GetDescription.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public uint[] Reserved;
    }
    /// <summary>
    /// This has the same first three fields and offsets as TORLERIA_SKPICTRLS but no dwFlags, so it
    /// is 8 bytes. GetStatus takes it by ref, so the caller's field values are sent in as well as
    /// read back.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TORLERIA_SKPISTATUS
    {
        public uint cbSize;

        public ushort idEffect;

        public ushort idEffectMgr;
    }
    /// <summary>
    /// Each member is a distinct power of two, from 1 (bit 0) to 131072 (bit 17), so no two members
    /// share a bit. The enum has no [Flags] attribute, so a combined value such as 3 prints as a
    /// number rather than as member names.
    /// </summary>
    public enum STMIX_CHANNEL
    {
        STMIX_CHANNEL_FRONT_LEFT = 1,
        STMIX_CHANNEL_FRONT_RIGHT = 2,
        STMIX_CHANNEL_FRONT_CENTER = 4,
        STMIX_CHANNEL_LOW_FREQUENCY = 8,
        STMIX_CHANNEL_BACK_LEFT = 16,
        STMIX_CHANNEL_BACK_RIGHT = 32,
        STMIX_CHANNEL_FRONT_LEFT_OF_CENTER = 64,
        STMIX_CHANNEL_FRONT_RIGHT_OF_CENTER = 128,
        STMIX_CHANNEL_BACK_CENTER = 256,
        STMIX_CHANNEL_SIDE_LEFT = 512,
        STMIX_CHANNEL_SIDE_RIGHT = 1024,
        STMIX_CHANNEL_TOP_CENTER = 2048,
        STMIX_CHANNEL_TOP_FRONT_LEFT = 4096,
        STMIX_CHANNEL_TOP_FRONT_CENTER = 8192,
        STMIX_CHANNEL_TOP_FRONT_RIGHT = 16384,
        STMIX_CHANNEL_TOP_BACK_LEFT = 32768,
        STMIX_CHANNEL_TOP_BACK_CENTER = 65536,
        STMIX_CHANNEL_TOP_BACK_RIGHT = 131072,
    }
    /// <summary>The class exposes the following interfaces:
    ///  - ISkpiEffectProxy</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B0818600-C077-4CA8-9927-5B55736962E0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class SkpiEffectProxyClass : ISkpiEffectProxy, SkpiEffectProxy
    {
        /// <summary>
        /// GetControls takes the structure as out, while SetControls, GetStatus and GetDescription
        /// take it as ref. With ref the caller's fields, including cbSize, are sent to the native
        /// side, so those structures must be filled in before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetControls(out TORLERIA_SKPICTRLS pCtrls);

        /// <summary>
        /// Init takes the same idEffect and idEffectMgr pair that the TORLERIA structures carry,
        /// plus an interface number, all as unsigned values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init(ushort idEffect, ushort idEffectMgr, uint interfaceno);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetControls(ref TORLERIA_SKPICTRLS pCtrls);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void LoadPreset(ref ushort pszPreset, uint Flags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SavePreset(ref ushort pszPreset, uint Flags);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetStatus(ref TORLERIA_SKPISTATUS pStatus);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetDescription(ref TORLERIA_SKPIEFFECTDESC pDescription);
    }
    /// <summary>
    /// Values are grouped in blocks of hundreds: 100 to 107 and 190 to 193, then 200 to 205, 300,
    /// 400 to 402, 500 to 501, 600, 700, 800 to 802, 900 to 902, 950 to 951, 960 and 999. Gaps
    /// inside a block, such as 192 or 202, are not members. SkpiRoleInvalid is -1 and SkpiRoleNone
    /// is 0, so default(SkpiRole) is None, not Invalid.
    /// </summary>
    public enum SkpiRole
    {
        SkpiRoleInvalid = -1,
        SkpiRoleNone = 0,
        SkpiRoleVolumeSpeaker = 100,
        SkpiRoleVolumeHeadphone = 101,
        SkpiRoleVolumeDigitalOut = 102,
        SkpiRoleVolumeInput0 = 103,
        SkpiRoleVolumeInputMonitor0 = 104,
        SkpiRoleVolumeInput1 = 105,
        SkpiRoleVolumeInputMonitor1 = 106,
        SkpiRoleVolumeStereoMix = 107,
        SkpiRoleInputMonitorMixer = 190,
        SkpiRoleStereoMixMixer = 191,
        SkpiRoleStereoMixTap = 193,
        SkpiRoleSysEqSpeaker = 200,
        SkpiRoleSysEqHeadphone = 201,
        SkpiRoleSysEqInput0 = 203,
        SkpiRoleSysEqInput1 = 205,
        SkpiRoleUserEq = 300,
        SkpiRoleFentetiaExpander = 400,
        SkpiRoleFentetiaExpanderHeadphone = 401,
        SkpiRoleFentetiaExpanderDigitalOut = 402,
        SkpiRoleFentetiaVirtualizer = 500,
        SkpiRoleFentetiaVirtualizerHeadphone = 501,
        SkpiRoleFentetiaLive = 600,
        SkpiRoleBassMgrSpeaker = 700,
        SkpiRoleSpkrMgrSpeaker = 800,
        SkpiRoleSpkrMgrHeadphone = 801,
        SkpiRoleSpkrMgrDigitalOut = 802,
        SkpiRoleMasterFormatterApo = 900,
        SkpiRoleSlaveFormatApoPreSkpi = 901,
        SkpiRoleFormatterSkpiPeer = 902,
        SkpiRoleMutexGroupMasterApo = 950,
        SkpiRoleMutexGroupPeerApo = 951,
        SkpiRoleDontNegotiateFormatWithMeIfAPOPresent = 960,
        SkpiRoleBypassMeIfIFailLockForProcess = 999,
    }
    /// <summary>
    /// RETURN_ERROR is 0 and RETURN_OK is 1, the reverse of PortConfigStatus, where 0 is success. A
    /// result check must therefore compare against RETURN_OK rather than against zero. The value 3
    /// is not a member.
    /// </summary>
    public enum SpdifCPErrorCode_t
    {
        RETURN_ERROR = 0,
        RETURN_OK = 1,
        RETURN_SPDIF_NOT_SUPPORTED = 2,
        RETURN_NOT_A_VALID_COPYRIGHT_SETTING = 4,
    }
    /// <summary>The class exposes the following interfaces:
    ///  - ISpdifCopyProtection</summary>
    [Guid("CC32C222-DC24-477C-A180-7E1A9A99083E")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class SpdifCopyProtectionClass : ISpdifCopyProtection, SpdifCopyProtection
    {
        /// <summary>
        /// PreserveSig makes each of these four methods hand back the native return value directly
        /// as a SpdifCPErrorCode_t. The runtime does not turn it into an exception, so callers must
        /// inspect every result themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern SpdifCPErrorCode_t SetDRM([In] tagSPDIF_STATUS Status);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern SpdifCPErrorCode_t GetDRM(out tagSPDIF_STATUS Status);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern SpdifCPErrorCode_t SetCSSMode([In] int Enable);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern SpdifCPErrorCode_t GetCSSMode(out int Enable);
    }
    /// <summary>The class exposes the following interfaces:
    ///  - ISpkrNode</summary>
    [Guid("D5A535E3-C600-4CA0-ACD6-BDBA4DB307F5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class SpkrNodeClass : ISpkrNode, SpkrNode
    {
        /// <summary>
        /// Init takes an effect id as a short, while InitByRole at DispId 10 takes a SkpiRole; both
        /// take the device handle first. DispIds run from 3 to 10 across the class.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init(int hDevice, short idEffect);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetNoiseControls([In] int lFlags, [In] int Enable);

        /// <summary>
        /// Each setter takes a value, a channel and an enable flag as three ints. The units are
        /// given only by the parameter names nTimeMS and nGainDB.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void SetDelayControls(int nTimeMS, int Channel, int Enable);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetTrimControls(int nGainDB, int Channel, int Enable);

        /// <summary>
        /// The getters use ref int rather than out, so C# requires every argument to be assigned
        /// before the call, and the marshaler sends the caller's values in as well as reading them
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void GetNoiseControls(int Channel, ref int NoiseOn, ref int Enable);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetDelayControls(int Channel, ref int nTimeMS, ref int Enable);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetTrimControls(int Channel, ref int nGainDB, ref int Enable);

        /// <summary>
        /// role is marshaled as the enum's int value, so SkpiRoleSpkrMgrHeadphone passes 801 and
        /// SkpiRoleNone passes 0.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void InitByRole(int hDevice, SkpiRole role);
    }
    /// <summary>The class exposes the following interfaces:
    ///  - IChannelDetection
    ///  - IDigitalRateCtrl</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("25FBC7D8-17F2-4456-9DA2-A3D3D4AF085A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class StreamCtrlClass : IChannelDetection, StreamCtrl, IDigitalRateCtrl
    {
        /// <summary>
        /// Every method takes the device handle as its first int argument and returns readings
        /// through out parameters. Enable flags are ints in both directions, and without
        /// PreserveSig a failing HRESULT throws a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ChannelDetectSetEnable([In] int hDevice, [In] int Enable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ChannelDetectGetEnable([In] int hDevice, out int Enable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ChannelDetectSetRMSEnable([In] int hDevice, [In] int RMSEnable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ChannelDetectGetRMSEnable([In] int hDevice, out int Enable);

        /// <summary>
        /// The activity mask is returned as a uint, while a single channel's level comes back
        /// separately as a float from ChannelDetectGetChannelLevel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ChannelDetectGetActivityMask([In] int hDevice, out uint Mask);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ChannelDetectGetChannelLevel([In] int hDevice, [In] ChannelID Channel, out float ChannelLevel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QueryDigitalDataRateCapabilities([In] int hDevice, out uint Rates);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetDigitalDataRate([In] int hDevice, out DigitalDataRate Rate);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetDigitalDataRate([In] int hDevice, [In] DigitalDataRate Rate);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DigitalDataOutputSetEnable([In] int hDevice, [In] int Enable);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DigitalDataOutputGetEnable([In] int hDevice, out int Enable);
    }
    /// <summary>The class exposes the following interfaces:
    ///  - ITestNode</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CB470A0F-5DD7-4A0C-A5F2-B26ADF51FB14")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class TestNodeClass : ITestNode, TestNode
    {
        /// <summary>
        /// This Init has the same signature and DispId 3 as SpkrNodeClass.Init: a device handle and
        /// a short effect id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Init(int hDevice, short idEffect);
    }
    /// <summary>
    /// MAXTESTPOINTMODES (5) equals the number of members before it, so the named modes are 0 to 4.
    /// TestPointMode_Disabled is 0 and is therefore the default value.
    /// </summary>
    public enum TestPointMode
    {
        TestPointMode_Disabled = 0,
        TestPointMode_LR = 1,
        TestPointMode_CLFE = 2,
        TestPointMode_LsRs = 3,
        TestPointMode_LbRb = 4,
        MAXTESTPOINTMODES = 5,
    }
    /// <summary>
    /// All three _APIA enums start at 1, so default of any of them is 0, which matches no member. A
    /// zero-initialized field holds an unnamed value.
    /// </summary>
    public enum _APIA_REC_CHANNEL
    {
        APIA_REC_CHANNEL_LINE_IN = 1,
        APIA_REC_CHANNEL_TV = 2,
        APIA_REC_CHANNEL_SPDIF = 3,
        APIA_REC_CHANNEL_MIC = 4,
    }
    public enum _APIA_SCMS_STATUS
    {
        APIA_SCMS_STATUS_COPY_NEVER = 1,
        APIA_SCMS_STATUS_COPY_ONCE = 2,
        APIA_SCMS_STATUS_COPY_FREE = 3,
    }
    public enum _APIA_SPDIF_STATUS
    {
        APIA_SPDIF_STATUS_AUDIO = 1,
        APIA_SPDIF_STATUS_DATA = 2,
    }
    /// <summary>
    /// Every field is four bytes wide: Formats and each rate union are one uint, DigitalPortId is a
    /// uint and Enabled is an int. The layout is therefore 24 bytes, at offsets 0, 4, 8, 12, 16 and
    /// 20 with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _HDMI_RECEIVER_CAPS
    {
        public __MIDL___MIDL_itf_torleria_0000_0000_0004 Formats;

        public _HdmiBitsAndSampleRates PcmBitsAndSampleRates;

        public _HdmiBitsAndSampleRates Ac3BitsAndSampleRates;

        public _HdmiBitsAndSampleRates WmaBitsAndSampleRates;

        public uint DigitalPortId;

        public int Enabled;
    }
    /// <summary>
    /// Both fields start at offset 0, so they are two views of the same four bytes, and writing
    /// either one changes the other. On a little-endian machine, an AsULONG of 0x00020010 reads as
    /// SampleRates 0x0010 and BitDepths 0x0002.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct _HdmiBitsAndSampleRates
    {
        [FieldOffset(0)]
        public __MIDL___MIDL_itf_torleria_0000_0000_0003 __MIDL____MIDL_itf_torleria_0000_00000000;

        [FieldOffset(0)]
        public uint AsULONG;
    }
    /// <summary>
    /// InterfaceIsIDispatch makes this a dispatch-only interface, so calls go through IDispatch by
    /// DispId rather than through vtable slots. SignalEvent must keep DispId 1 to match the event
    /// source.
    /// </summary>
    [ComImport]
    [Guid("80111E11-82DB-45D9-B8BB-B032FADF2BFE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPrimitiveEventEvents
    {
        /// <summary>
        /// SignalEvent carries no arguments, so a handler learns only that the event fired.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SignalEvent();
    }
    /// <summary>
    /// fContext sits at offset 0 and the union u at offset 4, giving a structure of 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _RemotableHandle
    {
        public int fContext;

        public __MIDL_IWinTypes_0009 u;
    }
    /// <summary>
    /// Values 0, 1, 2, 4 and 5 are plain levels, with 3 unassigned. NEGATED is 1073741824
    /// (0x40000000, only bit 30 set) and ASSERTED is that value plus 1. The two therefore differ
    /// only in bit 0, and both have bit 30 set, which none of the small levels has.
    /// </summary>
    public enum _TORLERIA_LOGIC_IO_OUTPUT_LEVEL
    {
        TORLERIA_LOGIC_IO_OUTPUT_LEVEL_HIZ = 0,
        TORLERIA_LOGIC_IO_OUTPUT_LEVEL_50 = 1,
        TORLERIA_LOGIC_IO_OUTPUT_LEVEL_GROUND = 2,
        TORLERIA_LOGIC_IO_OUTPUT_LEVEL_80 = 4,
        TORLERIA_LOGIC_IO_OUTPUT_LEVEL_100 = 5,
        TORLERIA_LOGIC_IO_OUTPUT_LEVEL_NEGATED = 1073741824,
        TORLERIA_LOGIC_IO_OUTPUT_LEVEL_ASSERTED = 1073741825,
    }
    /// <summary>
    /// TORLERIA_LOGIC_IO_MODE_OUTPUT_OPEN_DRAIN is 0, so an unset mode field reads as open-drain
    /// output rather than as input.
    /// </summary>
    public enum _TORLERIA_LOGIC_IO_PIN_MODE
    {
        TORLERIA_LOGIC_IO_MODE_OUTPUT_OPEN_DRAIN = 0,
        TORLERIA_LOGIC_IO_MODE_OUTPUT_CMOS = 1,
        TORLERIA_LOGIC_IO_MODE_INPUT = 2,
    }
    /// <summary>
    /// The types run from 1 to 4 with no 0 member, so default(_TORLERIA_LOGIC_IO_TYPE_ENUM) names
    /// no type.
    /// </summary>
    public enum _TORLERIA_LOGIC_IO_TYPE_ENUM
    {
        TORLERIA_LOGIC_IO_TYPE_GPI = 1,
        TORLERIA_LOGIC_IO_TYPE_GPO = 2,
        TORLERIA_LOGIC_IO_TYPE_GPIO = 3,
        TORLERIA_LOGIC_IO_TYPE_PIN_SENSE = 4,
    }
    /// <summary>
    /// Explicit layout puts hInproc and hRemote both at offset 0, so they are two names for the
    /// same int, and setting one overwrites the other.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct __MIDL_IWinTypes_0009
    {
        [FieldOffset(0)]
        public int hInproc;

        [FieldOffset(0)]
        public int hRemote;
    }
    public enum __MIDL___MIDL_itf_torleria_0000_0000_0001
    {
        ZALNORIA_eRender = 0,
        ZALNORIA_eCapture = 1,
        ZALNORIA_eAll = 2,
        /// <summary>
        /// ZALNORIA_EDataFlow_enum_count equals the number of preceding members and marks the end
        /// of the range rather than a data flow.
        /// </summary>
        ZALNORIA_EDataFlow_enum_count = 3,
    }
    /// <summary>
    /// There are only two members, 0 and 1, so a zero-initialized value reads as
    /// ZALNORIA_eClkSrcHda.
    /// </summary>
    public enum __MIDL___MIDL_itf_torleria_0000_0000_0002
    {
        ZALNORIA_eClkSrcHda = 0,
        ZALNORIA_eClkSrcSpdifIn = 1,
    }
    /// <summary>
    /// Pack = 2 with two ushorts gives a 4-byte structure, with SampleRates at offset 0 and
    /// BitDepths at 2, matching the uint it overlays in _HdmiBitsAndSampleRates.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct __MIDL___MIDL_itf_torleria_0000_0000_0003
    {
        public ushort SampleRates;

        public ushort BitDepths;
    }
    /// <summary>
    /// This holds one uint at offset 0, so it is the 4-byte Formats field that _HDMI_RECEIVER_CAPS
    /// places at offset 0.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct __MIDL___MIDL_itf_torleria_0000_0000_0004
    {
        [FieldOffset(0)]
        public uint AsULONG;
    }
    public enum copyright
    {
        COPY_NEVER = 0,
        COPY_ALLOWED = 1,
        COPY_ONCE = 2,
    }
}
