/*
 * Wraps a ConnectPluginRequest as a "connectPluginRequest" event in the "events.bus.plugin"
 * namespace, with a new Guid as ObjectId on each construction.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class ConnectPluginRequestMessage : PluginWebSocketMessage<ConnectPluginRequest>
    {
        public ConnectPluginRequestMessage(ConnectPluginRequest request)
        {
            NameSpace = "events.bus.plugin";
            ObjectId = Guid.NewGuid();
            Event = "connectPluginRequest";
            Payload = request;
        }
    }
}
