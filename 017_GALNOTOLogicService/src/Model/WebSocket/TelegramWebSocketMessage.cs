/*
 * A telegram message whose text form is the namespace followed by the byte payload's text.
 */
using GALNOTO.Logic.Service.Model.WebSocket.PayloadModels;

namespace GALNOTO.Logic.Service.Model.WebSocket
{
    public class TelegramWebSocketMessage : WebSocketBaseMessage
    {
        public TelegramPayload Message { get; set; }

        public override string ToString() => $"{NameSpace}: {Message}";
    }
}
