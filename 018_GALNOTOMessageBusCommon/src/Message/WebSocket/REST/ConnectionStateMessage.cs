/*
 * Uses new to hide the base Message with a KNXConnectionState property, and the inherited slot
 * still exists separately.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    public class ConnectionStateMessage : WebSocketBaseMessage
    {
        public new KNXConnectionState Message { get; set; }
    }
}
