/*
 * Forwards the DDL-prefixed per-device settings to a native COM object: a FentetiaDLMode mode, an
 * enable value, mutes, downmix options, surround swapping and a forced constant-stream
 * requirement. Every method takes an int device handle first. Getters and setters come in pairs
 * over the same value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelsaRio;

/// <summary>
/// When a handler is added through _IFentetiaDLCtrlsEvents_Event, the runtime hooks up the events
/// interface named in ComSourceInterfaces through connection points.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfaces("VelsaRio._IFentetiaDLCtrlsEvents\0\0")]
[Guid("67F70C04-8D9A-4907-98A4-9A9220C61777")]
[ClassInterface(ClassInterfaceType.None)]
public class FentetiaDLCtrlsClass : IFentetiaDLCtrls, FentetiaDLCtrls, _IFentetiaDLCtrlsEvents_Event, IEffectConstantStream
{
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLSetDDLMode([In] int hDevice, [In] FentetiaDLMode Mode);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLGetDDLMode([In] int hDevice, out FentetiaDLMode Mode);

    /// <summary>
    /// On/off values here are int, not bool, so no boolean conversion happens: the int the caller
    /// passes reaches the native side unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLSetEnable([In] int hDevice, [In] int Enable);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLGetEnable([In] int hDevice, out int Enable);

    /// <summary>
    /// From here on, getters take ref int with no [In]. The caller must assign the variable first
    /// and then reads back whatever the native code wrote.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLGetAnalogMute(int hDevice, ref int bAnalogMute);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLSetAnalogMute(int hDevice, int bAnalogMute);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLGetDigitalMute(int hDevice, ref int bDigitalMute);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLSetDigitalMute(int hDevice, int bDigitalMute);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLGetDigitalPcmDownmix(int hDevice, ref int bDigitalPcmDownmix);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLSetDigitalPcmDownmix(int hDevice, int bDigitalPcmDownmix);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLGetAnalogDownmix(int hDevice, ref int bAnalogDownmix);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLSetAnalogDownmix(int hDevice, int bAnalogDownmix);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLGetSurroundDownmix(int hDevice, ref int bSurroundDownmix);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLSetSurroundDownmix(int hDevice, int bSurroundDownmix);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLGetSwapSurrounds(int hDevice, ref int bSwapSurrounds);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DDLSetSwapSurrounds(int hDevice, int bSwapSurrounds);

    /// <summary>
    /// The enum has a -1 member, so the value crosses as a signed 32-bit int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetForcedConstantStreamRequirement([In] int hDevice, [In] ForcedConstantStreamRequiredMode eMode);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetForcedConstantStreamRequirement([In] int hDevice, out ForcedConstantStreamRequiredMode eMode);
}
