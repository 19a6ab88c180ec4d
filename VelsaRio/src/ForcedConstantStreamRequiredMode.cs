/*
 * Signed values -1, 0 and 1, so the zero default is NoForceConstantStreamRequired, not
 * NotRequired.
 */
namespace VelsaRio;

public enum ForcedConstantStreamRequiredMode
{
    FentetiaDL_ForceConstantStreamNotRequired = -1,
    FentetiaDL_NoForceConstantStreamRequired = 0,
    FentetiaDL_ForceConstantStreamRequired = 1
}
