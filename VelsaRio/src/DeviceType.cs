/*
 * Device kinds with implicit values 0 to 15 in declaration order, returned by
 * DeviceCtrlClass.GetDeviceType. Reordering members would shift those numbers.
 */
namespace VelsaRio;

public enum DeviceType
{
    DeviceType_LineOut,
    DeviceType_Speaker,
    DeviceType_HPOut,
    DeviceType_CD,
    DeviceType_SpdifOut,
    DeviceType_DigitalOtherOut,
    DeviceType_ModemLineSide,
    DeviceType_ModemHandsetSide,
    DeviceType_LineIn,
    DeviceType_AUX,
    DeviceType_MicIn,
    DeviceType_Telephony,
    DeviceType_SpdifIn,
    DeviceType_DigitalOtherIn,
    DeviceType_Reserved0,
    DeviceType_Other
}
