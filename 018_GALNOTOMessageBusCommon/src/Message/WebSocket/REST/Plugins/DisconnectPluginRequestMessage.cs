/*
 * Wraps a DisconnectPluginRequest as a "disconnectPluginRequest" event in the "events.bus.plugin"
 * namespace, with a fresh Guid as ObjectId.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class DisconnectPluginRequestMessage : PluginWebSocketMessage<DisconnectPluginRequest>
    {
        public DisconnectPluginRequestMessage(DisconnectPluginRequest request)
        {
            NameSpace = "events.bus.plugin";
            ObjectId = Guid.NewGuid();
            Event = "disconnectPluginRequest";
            Payload = request;
        }
    }
}
