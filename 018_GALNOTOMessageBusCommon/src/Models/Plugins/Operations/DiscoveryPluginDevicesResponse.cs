/*
 * Lists the device configurations found by plugin discovery. The only constructor marks the
 * response failed with an error message and leaves Devices null, so Devices must be assigned
 * afterwards.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class DiscoveryPluginDevicesResponse: BaseResponse
    {
        public DiscoveryPluginDevicesResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }

        public List<PluginDeviceConfiguration> Devices { get; set; }

    }
}
