using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    /// <summary>
    /// A plugin's answer to a device-create request: the device it created.
    /// </summary>
    public class CreatePluginDeviceResponse : BaseResponse
    {
        public PluginDeviceDTO CreatedDevice { get; set; }
    }
}
