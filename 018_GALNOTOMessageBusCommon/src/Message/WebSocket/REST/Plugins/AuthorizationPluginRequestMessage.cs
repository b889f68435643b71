/*
 * Wraps an AuthorizationPluginRequest as the payload of an "authorizePluginRequest" event in the
 * "events.bus.plugin" namespace. Each construction gets a fresh Guid as ObjectId.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class AuthorizationPluginRequestMessage : PluginWebSocketMessage<AuthorizationPluginRequest>
    {
        public AuthorizationPluginRequestMessage(AuthorizationPluginRequest request)
        {
            NameSpace = "events.bus.plugin";
            ObjectId = Guid.NewGuid();
            Event = "authorizePluginRequest";
            Payload = request;
        }
    }
}
