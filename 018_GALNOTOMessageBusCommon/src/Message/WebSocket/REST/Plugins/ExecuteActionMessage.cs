/*
 * Wraps an ActionRequest as an "executeAction" event in the "events.bus.plugin" namespace, with a
 * fresh Guid as ObjectId.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class ExecuteActionMessage : PluginWebSocketMessage<ActionRequest>
    {
        public ExecuteActionMessage(ActionRequest request)
        {
            ObjectId = Guid.NewGuid();
            NameSpace = "events.bus.plugin";
            Event = "executeAction";
            Payload = request;
        }
    }
}
