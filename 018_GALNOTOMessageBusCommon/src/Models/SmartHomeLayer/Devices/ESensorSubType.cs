namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum ESensorSubType
    {
        Temperature = 0x1,
        Humidity = 0x2,
        WindSpeed = 0x3
    }
}
