/*
 * Three modes numbered 0 to 2. Disabled is 0, so a zero-initialised value means Disabled.
 */
namespace VelsaRio;

public enum FentetiaPLIIxMode
{
    FentetiaPLIIxMode_Disabled,
    FentetiaPLIIxMode_Music,
    FentetiaPLIIxMode_Movie
}
