/*
 * Forwards per-device settings to a native COM object, and every method takes an int device handle
 * first. The settings are speaker configuration, DHP mode and LFE cutoff, DVS enable and mode,
 * DPLIIx mode, dimension, panorama, center width and HPF cutoff, DMS enable, and a stereo-mix
 * gain. Getters and setters come in pairs, and the enum-typed ones use the Fentetia enums declared
 * alongside. All getters but StereoMixGetGain use out, so the caller supplies no starting value
 * for them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelsaRio;

/// <summary>
/// ComSourceInterfaces lets the runtime connect handlers added through
/// _IFentetiaMSCtrlsEvents_Event to the native object's events.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfaces("VelsaRio._IFentetiaMSCtrlsEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
[Guid("9EA40686-15A7-4781-A694-6A279B593581")]
public class FentetiaMSCtrlsClass : IFentetiaMSCtrls, FentetiaMSCtrls, _IFentetiaMSCtrlsEvents_Event
{
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void FentetiaSetSpeakerConfiguration([In] int hDevice, [In] FentetiaSpeakerConfig Config);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void FentetiaGetSpeakerConfiguration([In] int hDevice, out FentetiaSpeakerConfig Config);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DHPSetHeadphoneMode([In] int hDevice, [In] FentetiaHPMode HPMode);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DHPGetHeadphoneMode([In] int hDevice, out FentetiaHPMode HPMode);

    /// <summary>
    /// No range check happens on the managed side: the int reaches the native object as passed, and
    /// a rejected value comes back as an exception from its HRESULT. The same applies to
    /// DPLIIxSetHPFCutoff.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DHPSetLFECutoff([In] int hDevice, [In] int CutoffFreqHZ);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DHPGetLFECutoff([In] int hDevice, out int CutoffFreqHZ);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DVSSetVSEnable([In] int hDevice, [In] int VSEnabled);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DVSGetVSEnable([In] int hDevice, out int VSEnabled);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DVSGetVSMode([In] int hDevice, out FentetiaVSMode Mode);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DVSSetVSMode([In] int hDevice, [In] FentetiaVSMode Mode);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DPLIIxGetPLIIxMode([In] int hDevice, out FentetiaPLIIxMode PLIIxMode);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DPLIIxSetPLIIxMode([In] int hDevice, [In] FentetiaPLIIxMode PLIIxMode);

    /// <summary>
    /// Dimension values run from Neg3 at 0 to Plus3 at 6, with Neutral at 3. PLIIX_DIMENSIONS is 7,
    /// the number of members before it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DPLIIxSetDimension([In] int hDevice, [In] FentetiaPLIIxDimension Dimension);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DPLIIxGetDimension([In] int hDevice, out FentetiaPLIIxDimension Dimension);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DPLIIxSetPanoramaEnable([In] int hDevice, [In] int PanoramaEnabled);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DPLIIxGetPanoramaEnable([In] int hDevice, out int PanoramaEnabled);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DPLIIxSetCenterWidth([In] int hDevice, [In] FentetiaPLIIxCenterWidth Width);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DPLIIxGetCenterWidth([In] int hDevice, out FentetiaPLIIxCenterWidth Width);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DPLIIxSetHPFCutoff([In] int hDevice, [In] int CutoffFreqHZ);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DPLIIxGetHPFCutoff([In] int hDevice, out int CutoffFreqHZ);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DMSSetEnable([In] int hDevice, [In] int Enable);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void DMSGetEnable([In] int hDevice, out int Enable);

    /// <summary>
    /// The gain is a float passed by ref. The caller must initialise pdbGain before the call and
    /// reads the value written by the native code from it afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void StereoMixGetGain(int hDevice, ref float pdbGain);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void StereoMixSetGain(int hDevice, float dbGain);
}
