namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    /// <summary>
    /// Hot-key (shortcut) devices, whose enabled status 022's SmartHomeDevicesService announces to
    /// the clients; this version has no concrete hot key.
    /// </summary>
    public abstract class SmartHomeHotKey : SmartHomeDevice
    {
        protected SmartHomeHotKey(EDeviceType deviceType, string name) : base(deviceType, name)
        {
        }
    }
}
