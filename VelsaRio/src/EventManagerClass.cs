/*
 * Wraps a COM-created event manager. RegisterWindow, FilterEvents and UnRegisterWindow take a
 * window handle. The other methods set or read flag options, set per-port and per-pin state, or
 * run an expression set. Each is an extern call the runtime forwards to the native object. The
 * class declares no event source interface, so the runtime wires no managed events to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelsaRio;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("1635AF0A-4782-42B5-9B92-73C00D4FD2C5")]
public class EventManagerClass : IEventManager, EventManager
{
    /// <summary>
    /// The wireHWND alias is type-library metadata only. The handle crosses as a raw IntPtr, and
    /// the marshaler does nothing to track the window's lifetime.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void RegisterWindow([In][ComAliasName("VelsaRio.wireHWND")] IntPtr hWnd);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void UnRegisterWindow([In][ComAliasName("VelsaRio.wireHWND")] IntPtr hWnd);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void FilterEvents([In][ComAliasName("VelsaRio.wireHWND")] IntPtr hWnd, [In] uint filtermask);

    /// <summary>
    /// These setters declare no [In] or out, so each uint goes by value, inbound only.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void ForceSpeakerConfiguration(uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void HdmiEnable(uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SpdifEnable(uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetFentetiaHPsupport(uint flag);

    /// <summary>
    /// The getters here use ref rather than out. C# requires the caller to assign flag before the
    /// call, and the value the native side writes is what the caller reads afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetFentetiaHPsupport(ref uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetFentetiaSPKsupport(uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetFentetiaSPKsupport(ref uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetFentetiaDLsupport(uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetFentetiaDLsupport(ref uint flag);

    /// <summary>
    /// Keyed by a uint port id rather than the int device handle the device-control methods take.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetPortVerified(uint portid, uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetPortVerified(uint portid, ref uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void MutePin(uint pinid, uint flag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void ExecExpressions(uint exprset);
}
