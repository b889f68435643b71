using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    /// <summary>
    /// Each request gets a fresh ObjectId for matching its response.
    /// </summary>
    public class AuthorizationPluginRequestMessage : PluginWebSocketMessage<AuthorizationPluginRequest>
    {
        public AuthorizationPluginRequestMessage(AuthorizationPluginRequest request)
        {
            NameSpace = "plugin_Authorization";
            ObjectId = Guid.NewGuid();
            Event = "request";
            Payload = request;
        }
    }
}
