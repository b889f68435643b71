/*
 * Wraps a LanguageResponse as a plugin socket reply under a fixed event name. It copies the given
 * requestId into ObjectId instead of generating a new one.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class LanguageResponseMessage : PluginWebSocketMessage<LanguageResponse>
    {
        public LanguageResponseMessage(LanguageResponse language, Guid requestId)
        {
            ObjectId = requestId;
            NameSpace = "events.bus.plugin";
            Event = "getYOUVILanguageResponse";
            Payload = language;
        }
    }
}
