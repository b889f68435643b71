/*
 * Empty transfer object for plugin devices, adding nothing beyond SmartHomeDeviceDTO.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginDeviceDTO : SmartHomeDeviceDTO
    {
        public PluginDeviceDTO()
        {
        }
    }
}
