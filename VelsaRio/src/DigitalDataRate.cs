/*
 * Each rate member's value equals the number in its name, so casting 48000 gives
 * DigitalDataRate_48000. Variable is 0, and MAXDIGITALDATARATES is one above the largest rate.
 */
namespace VelsaRio;

public enum DigitalDataRate
{
    DigitalDataRate_Variable = 0,
    DigitalDataRate_8000 = 8000,
    DigitalDataRate_11025 = 11025,
    DigitalDataRate_16000 = 16000,
    DigitalDataRate_22050 = 22050,
    DigitalDataRate_32000 = 32000,
    DigitalDataRate_44100 = 44100,
    DigitalDataRate_48000 = 48000,
    DigitalDataRate_88200 = 88200,
    DigitalDataRate_96000 = 96000,
    DigitalDataRate_176400 = 176400,
    DigitalDataRate_192000 = 192000,
    DigitalDataRate_384000 = 384000,
    MAXDIGITALDATARATES = 384001
}
