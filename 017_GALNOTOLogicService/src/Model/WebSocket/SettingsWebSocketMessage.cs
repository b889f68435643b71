/*
 * A settings message: the shared namespace plus a generic envelope holding settings data.
 */
using GALNOTO.Logic.Service.Model.WebSocket.PayloadModels;

namespace GALNOTO.Logic.Service.Model.WebSocket
{
    public class SettingsWebSocketMessage : WebSocketBaseMessage
    {
        public MessagePayload<SettingsPayload> Message { get; set; }
    }
}
