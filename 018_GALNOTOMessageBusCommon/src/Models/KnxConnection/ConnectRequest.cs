/*
 * Request naming, by a string identifier, the device to connect to.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.KnxConnection
{
    public class ConnectRequest
    {
        public string DeviceId { get; set; }
    }
}
