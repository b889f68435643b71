/*
 * A smart home message whose text form is the namespace, a colon, then the payload's own text.
 */
using GALNOTO.Logic.Service.Model.WebSocket.PayloadModels;

namespace GALNOTO.Logic.Service.Model.WebSocket
{
    public class SmartHomeWebSocketMessage : WebSocketBaseMessage
    {
        public SmartHomeMessagePayload Message { get; set; }

        public override string ToString() => $"{NameSpace}: {Message}";
    }
}
