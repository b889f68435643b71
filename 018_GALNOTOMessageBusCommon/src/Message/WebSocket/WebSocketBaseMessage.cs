/*
 * An envelope of connection id, namespace and one WebSocketModel. Subclasses fill NameSpace and
 * Message, as ProjectPasswordResponseMessage does.
 */
namespace GALNOTO.MessageBus.Common.Message.WebSocket
{
    public class WebSocketBaseMessage
    {
        public string ConnectionId { get; set; }

        public string NameSpace { get; set; }

        public WebSocketModel Message { get; set; }
    }
}
