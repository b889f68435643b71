/*
 * Wraps an UpdatePluginDeviceRequest as an "updateDeviceRequest" event in the "events.bus.plugin"
 * namespace, with a fresh random ObjectId per instance.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class UpdatePluginDeviceRequestMessage : PluginWebSocketMessage<UpdatePluginDeviceRequest>
    {
        public UpdatePluginDeviceRequestMessage(UpdatePluginDeviceRequest request)
        {
            ObjectId = Guid.NewGuid();
            NameSpace = "events.bus.plugin";
            Event = "updateDeviceRequest";
            Payload = request;
        }
    }
}
