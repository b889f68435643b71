/*
 * Wraps a KNX connection state in the web-socket base message; its own Message property hides the
 * base class's WebSocketModel Message.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using TaldaLor.SystemConfiguration.App.Models;

namespace TaldaLor.SystemConfiguration.App.Message
{
    public class ConnectionStateMessage : WebSocketBaseMessage
    {
        public KNXConnectionState Message { get; set; }
    }
}
