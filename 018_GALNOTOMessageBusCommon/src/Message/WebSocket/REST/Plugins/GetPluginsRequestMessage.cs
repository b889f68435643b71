/*
 * Payload-free request for the plugin list; each instance gets a fresh random ObjectId and the
 * event "getPluginsRequest".
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class GetPluginsRequestMessage : PluginWebSocketMessage
    {
        public GetPluginsRequestMessage()
        {
            NameSpace = "events.bus.plugin";
            ObjectId = Guid.NewGuid();
            Event = "getPluginsRequest";
        }
    }
}
