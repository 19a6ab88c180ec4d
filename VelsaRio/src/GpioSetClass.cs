/*
 * Wraps a native object that lists Gpio ids and sets an output state by index, with each call
 * forwarded by the runtime. DispId fixes dispatch ids 1 and 2 for late-bound callers. There is no
 * event source interface here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelsaRio;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("1AA5C273-1A85-4A50-BEBB-19922FDB4FB2")]
[ClassInterface(ClassInterfaceType.None)]
public class GpioSetClass : IGpioSet, GpioSet
{
    /// <summary>
    /// Both parameters are ref, so the caller must assign them before the call and reads the native
    /// writes back from them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1)]
    public virtual extern void EnumerateGpios(ref uint pdwGpioIds, ref uint pdwGpiosCount);

    /// <summary>
    /// The index and both enums go by value. GPO_EV_REF_STATE values are not contiguous, so only
    /// the named members are meaningful to pass.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(2)]
    public virtual extern void SetGpoState(int index, GPO_EV_REF_STATE eGpoEvRefState, GPO_AMP_TYPE eGpoAmpType);
}
