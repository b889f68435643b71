/*
 * Wraps an InitializePluginRequest for the plugin socket. Each construction creates a new random
 * ObjectId, so two messages for the same request still carry different ids.
 */
using System;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class InitializePluginRequestMessage : PluginWebSocketMessage<InitializePluginRequest>
    {
        public InitializePluginRequestMessage(InitializePluginRequest request)
        {
            Payload = request;
            ObjectId = Guid.NewGuid();
            NameSpace = "events.bus.plugin";
            Event = "initializePluginRequest";
        }
    }
}
