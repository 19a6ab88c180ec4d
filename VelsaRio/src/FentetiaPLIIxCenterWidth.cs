/*
 * Eight center-width settings numbered 0 to 7 in declaration order, used by DPLIIxSetCenterWidth
 * and DPLIIxGetCenterWidth.
 */
namespace VelsaRio;

public enum FentetiaPLIIxCenterWidth
{
    FentetiaPLIIx_Width0,
    FentetiaPLIIx_Width20p8,
    FentetiaPLIIx_Width28,
    FentetiaPLIIx_Width36,
    FentetiaPLIIx_Width54,
    FentetiaPLIIx_Width62,
    FentetiaPLIIx_Width69p2,
    FentetiaPLIIx_Width90
}
