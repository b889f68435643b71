/*
 * Base for device messages: an EDeviceMessageType plus an optional client id.
 */
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.MessageBus.Common.Message.SignalR
{
    public class BaseDeviceMessage
    {
        public EDeviceMessageType Type { get; set; }
        public string? ClientId { get; set; }
    }
}
