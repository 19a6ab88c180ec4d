/*
 * Two kinds, open drain as 0 and CMOS as 1, passed to GpioSetClass.SetGpoState.
 */
namespace VelsaRio;

public enum GPO_AMP_TYPE
{
    GPO_AMP_TYPE_OPEN_DRAIN,
    GPO_AMP_TYPE_CMOS
}
