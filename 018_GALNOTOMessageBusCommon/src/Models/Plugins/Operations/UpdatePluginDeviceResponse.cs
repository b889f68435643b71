/*
 * Returns the PluginDeviceDTO after an update. The string constructor instead builds a failed
 * response that carries the error message and leaves UpdatedDevice null, so callers should check
 * IsSuccess before reading the device.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class UpdatePluginDeviceResponse : BaseResponse
    {
        public UpdatePluginDeviceResponse() { }
        public UpdatePluginDeviceResponse(string errorMessage)
        {
            Error = errorMessage;
            IsSuccess = false;
        }

        public PluginDeviceDTO UpdatedDevice { get; set; }
    }
}
