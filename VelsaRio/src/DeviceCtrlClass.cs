/*
 * Exposes a COM-created device controller to managed code. Each method is an extern declaration
 * with no managed body, and the runtime forwards each call to the native object. Most methods take
 * an int device handle. EnumerateDevices, GetDeviceHandle, GetDeviceHandleFromId and
 * GetDefaultDeviceHandle are the calls that hand such a handle back. No method uses PreserveSig,
 * so a failing HRESULT from the native side arrives as an exception rather than a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelsaRio;

/// <summary>
/// ComImport with FCanCreate lets new DeviceCtrlClass() create the native object by the Guid below.
/// ComSourceInterfaces names the events interface whose events the runtime wires up through
/// connection points. ClassInterfaceType.None exposes only the listed interfaces.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfaces("VelsaRio._IDeviceCtrlEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
[Guid("F13219F2-A44A-4845-A206-629E46B8F337")]
public class DeviceCtrlClass : IDeviceCtrl, DeviceCtrl, _IDeviceCtrlEvents_Event
{
    /// <summary>
    /// pDeviceList crosses as a raw IntPtr, so the marshaler neither allocates, sizes, copies nor
    /// frees that memory. The caller owns it and must keep it valid for the whole call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void EnumerateDevices([In] uint MaxDevices, [In] System.IntPtr pDeviceList, out uint pDevicesFound);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetDeviceType([In] int hDevice, out DeviceType pDeviceType);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetDevicePortID([In] int hDevice, out uint pPortNID);

    /// <summary>
    /// Takes a uint port id of the same type that GetDevicePortID returns and gives back an int
    /// handle.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetDeviceHandle([In] uint PortNID, out int pDevice);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetDeviceChannels([In] int hDevice, out uint pChannelMask);

    /// <summary>
    /// For this and the other BStr out parameters, the marshaler turns the returned BSTR into a
    /// managed string and frees the native copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetDeviceName([In] int hDevice, [MarshalAs(UnmanagedType.BStr)] out string DeviceName);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetControlerName([In] int hDevice, [MarshalAs(UnmanagedType.BStr)] out string ControlerName);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetDeviceId([In] int hDevice, [MarshalAs(UnmanagedType.BStr)] out string DeviceId);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetDeviceHandleFromId([In][MarshalAs(UnmanagedType.BStr)] string DeviceId, out int hDevice);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void LoadPresetEx([In][MarshalAs(UnmanagedType.BStr)] string PresetName, [In][MarshalAs(UnmanagedType.BStr)] string Id);

    /// <summary>
    /// pCtrls goes by reference, so the struct is marshaled to native memory for the call and its
    /// field layout must match what the native side reads.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetControlsEx([In] int hDevice, [In] ref TORLERIA_SKPICTRLS pCtrls);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetControlsRelay([In] int hDevice, [In] ref TORLERIA_SKPICTRLS pCtrls);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetControlsEx([In] int hDevice, [In] ref TORLERIA_SKPICTRLS pCtrls, [In] uint ulBuffSize, out uint pulCtrlSize);

    /// <summary>
    /// Unlike SetSpeakerConfig, this takes no device handle. The same holds for BypassSystemEq and
    /// BypassSystemComp.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetHWSpeakerConfig([In] uint Config);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetSpeakerConfig([In] int hDevice, [In] uint Config);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetSpeakerConfig([In] int hDevice, out uint Config);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void BypassSystemEq([In] uint Bypass);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void BypassSystemComp([In] uint Bypass);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetHeadphoneConfig([In] int hDevice, out uint Config);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetHeadphoneConfig([In] int hDevice, [In] uint Config);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetHeadphoneConfigRelay([In] int hDevice, [In] uint Config);

    /// <summary>
    /// ComAliasName only records the type-library alias. The value crosses as the
    /// ZALNORIA_EDataFlow enum itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetDeviceDirection([In] int hDevice, [ComAliasName("VelsaRio.ZALNORIA_EDataFlow")] out ZALNORIA_EDataFlow dir);

    /// <summary>
    /// Takes a value of the same type GetDeviceDirection returns and yields a handle usable by the
    /// per-device methods above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetDefaultDeviceHandle([In][ComAliasName("VelsaRio.ZALNORIA_EDataFlow")] ZALNORIA_EDataFlow dir, out int hDevice);
}
