/*
 * Two states: DIGITAL_DISABLE is 0 and DIGITAL_ENABLE is 1.
 */
namespace VelsaRio;

public enum EnableDigital
{
    DIGITAL_DISABLE,
    DIGITAL_ENABLE
}
