/*
 * Two modes: PCM is 0 and AC3 is 1.
 */
namespace VelsaRio;

public enum FentetiaDLMode
{
    FentetiaDLMode_PCM,
    FentetiaDLMode_AC3
}
