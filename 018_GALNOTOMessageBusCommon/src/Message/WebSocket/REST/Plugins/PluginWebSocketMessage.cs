/*
 * Base envelope for plugin socket messages holding a namespace, an event name and an ObjectId; the
 * generic subclass adds a typed Payload.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public abstract class PluginWebSocketMessage
    {
        public string NameSpace { get; set; }

        public string Event { get; set; }

        public Guid ObjectId { get; set; }
    }

    public abstract class PluginWebSocketMessage<T> :  PluginWebSocketMessage
    {
        public T Payload { get; set; } 
    }
}
