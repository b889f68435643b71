namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum ENumericSensorType
    {
        Group_7,
        Group_8,
        Group_9,
        Group_12,
        Group_13,
        Group_14
    }
}
