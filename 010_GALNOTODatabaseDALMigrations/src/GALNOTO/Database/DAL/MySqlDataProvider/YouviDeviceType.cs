using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    /// <summary>Device type ids of shl$device (the values of EDeviceType) that SmartHomeProvider tells apart.</summary>
    public enum YouviDeviceType
    {
        GROUP_FUNCTION_LIGHT = EDeviceType.GroupLights,
        GROUP_FUNCTION_SUN_PROTECTION = EDeviceType.GroupShades,
        GROUP_FUNCTION_OTHER = EDeviceType.GroupSwitch
    }
}
