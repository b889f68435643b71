/*
 * Sensor subtypes numbered from 1, so the zero default matches no member.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum ESensorSubType
    {
        Temperature = 0x1,
        Humidity = 0x2,
        WindSpeed = 0x3,
        Illuminance = 0x4,
        Misc = 0x5,
        Color = 0x6
    }
}
