/*
 * Seven layouts numbered 0 to 6, with Headphones at 0, exchanged through
 * FentetiaSetSpeakerConfiguration and FentetiaGetSpeakerConfiguration.
 */
namespace VelsaRio;

public enum FentetiaSpeakerConfig
{
    FentetiaSC_Headphones,
    FentetiaSC_L_R,
    FentetiaSC_L_C_R,
    FentetiaSC_L_R_Ls_Rs,
    FentetiaSC_L_C_R_Ls_Rs,
    FentetiaSC_L_C_R_Ls_Rs_Cs,
    FentetiaSC_L_C_R_Ls_Rs_Lb_Rb
}
