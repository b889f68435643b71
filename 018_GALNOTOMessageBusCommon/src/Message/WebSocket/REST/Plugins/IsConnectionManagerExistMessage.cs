/*
 * Wraps an IsConnectionManagerExistsRequest for the plugin socket with a fresh random ObjectId.
 * The event text is a literal unrelated to the class name, so renaming the class leaves the event
 * unchanged.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    /// <summary>
    /// Event name must match the receiver's spelling exactly.
    /// </summary>
    public class IsConnectionManagerExistMessage : PluginWebSocketMessage<IsConnectionManagerExistsRequest>
    {
        public IsConnectionManagerExistMessage(IsConnectionManagerExistsRequest request)
        {
            ObjectId = Guid.NewGuid();
            NameSpace = "events.bus.plugin";
            Event = "getConnectionManagerExistence";
            Payload = request;
        }
    }
}
