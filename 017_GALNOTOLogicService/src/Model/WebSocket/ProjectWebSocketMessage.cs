/*
 * A project message: the shared namespace plus an event and object id.
 */
using GALNOTO.Logic.Service.Model.WebSocket.PayloadModels;

namespace GALNOTO.Logic.Service.Model.WebSocket
{
    public class ProjectWebSocketMessage : WebSocketBaseMessage
    {
        public ProjectMessagePayload Message { get; set; }
    }
}
