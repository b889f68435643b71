/*
 * Wraps a PluginReadValueRequest as a "readDeviceValueRequest" event in the "events.bus.plugin"
 * namespace, and each instance gets a new random ObjectId.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class PluginReadValueRequestMessage : PluginWebSocketMessage<PluginReadValueRequest>
    {
        public PluginReadValueRequestMessage(PluginReadValueRequest request)
        {
            ObjectId = Guid.NewGuid();
            NameSpace = "events.bus.plugin";
            Event = "readDeviceValueRequest";
            Payload = request;
        }
    }
}
