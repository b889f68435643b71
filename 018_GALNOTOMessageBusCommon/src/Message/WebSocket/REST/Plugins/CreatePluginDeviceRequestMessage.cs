using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    /// <summary>
    /// Fresh ObjectId per request for matching the reply.
    /// </summary>
    public class CreatePluginDeviceRequestMessage : PluginWebSocketMessage<CreatePluginDeviceRequest>
    {
        public CreatePluginDeviceRequestMessage(CreatePluginDeviceRequest request)
        {
            ObjectId = Guid.NewGuid();
            NameSpace = "plugin_Device_Create";
            Event = "request";
            Payload = request;
        }
    }
}
