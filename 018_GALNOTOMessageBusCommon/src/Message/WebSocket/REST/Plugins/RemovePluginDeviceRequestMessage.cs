/*
 * Wraps a RemovePluginDeviceRequest as a "removeDeviceRequest" event in the "events.bus.plugin"
 * namespace, with a fresh random ObjectId per instance.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class RemovePluginDeviceRequestMessage : PluginWebSocketMessage<RemovePluginDeviceRequest>
    {
        public RemovePluginDeviceRequestMessage(RemovePluginDeviceRequest request)
        {
            ObjectId = Guid.NewGuid();
            NameSpace = "events.bus.plugin";
            Event = "removeDeviceRequest";
            Payload = request;
        }
    }
}
