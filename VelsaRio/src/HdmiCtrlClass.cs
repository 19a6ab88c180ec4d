/*
 * Forwards Hdmi and Spdif enable flags, as uint setter and getter pairs with no device handle, and
 * receiver capabilities to a native COM object. The receiver-capability get and set take an int
 * device handle and a _HDMI_RECEIVER_CAPS struct. Events come through _IHdmiCtrlEvents_Event via
 * ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelsaRio;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("C682965C-63CC-4CE0-9312-A25E9A8344D9")]
[ComSourceInterfaces("VelsaRio._IHdmiCtrlEvents\0\0")]
public class HdmiCtrlClass : IHdmiCtrl, HdmiCtrl, _IHdmiCtrlEvents_Event
{
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetHdmiEnable([In] uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetHdmiEnable(out uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetSpdifEnable([In] uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetSpdifEnable(out uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetReceiverCapabilities([In] int hDevice, out _HDMI_RECEIVER_CAPS DRC);

    /// <summary>
    /// DRC goes by ref, so the struct is marshaled to native memory for the call and its layout
    /// must match the native one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetReceiverCapabilities([In] int hDevice, [In] ref _HDMI_RECEIVER_CAPS DRC);

    /// <summary>
    /// Takes no device handle and returns four out values: the capability struct, attached,
    /// manufacturer_id and product_id. None needs a starting value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetAudioCapablities(out _HDMI_RECEIVER_CAPS DRC, out uint attached, out uint manufacturer_id,
        out uint product_id);
}
