namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum EDeviceFamily
    {
        Knx,
        Plugin,
        None
    }
}
