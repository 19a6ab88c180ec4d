/*
 * Explicit values 0, 1, 2, 4 and 5, with no 3, so members cannot be produced by counting up from
 * 0.
 */
namespace VelsaRio;

public enum GPO_EV_REF_STATE
{
    GPO_STATE_HiZ = 0,
    GPO_STATE_50 = 1,
    GPO_STATE_GROUND = 2,
    GPO_STATE_80 = 4,
    GPO_STATE_100 = 5
}
