using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    /// <summary>
    /// Fresh ObjectId per request for matching the reply.
    /// </summary>
    public class DisconnectPluginRequestMessage : PluginWebSocketMessage<DisconnectPluginRequest>
    {
        public DisconnectPluginRequestMessage(DisconnectPluginRequest request)
        {
            NameSpace = "plugin_Disconnect";
            ObjectId = Guid.NewGuid();
            Event = "request";
            Payload = request;
        }
    }
}
