/*
 * Pairs a CreatePluginDeviceRequest with the PluginDeviceDTO to create, so both travel in one
 * message.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class PluginCreateDeviceRequest
    {
        public CreatePluginDeviceRequest Request { get; set; }
        public PluginDeviceDTO Device { get; set; }
    }
}
