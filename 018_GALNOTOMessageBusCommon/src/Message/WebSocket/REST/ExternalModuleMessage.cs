/*
 * A standalone envelope that pairs a namespace string with a WebSocketExternalModuleModel. It does
 * not derive from WebSocketBaseMessage.
 */
using GALNOTO.MessageBus.Common.Models.ExternalModule;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    public class ExternalModuleMessage
    {
        public string NameSpace { get; set; }

        public WebSocketExternalModuleModel Message { get; set; }
    }
}
