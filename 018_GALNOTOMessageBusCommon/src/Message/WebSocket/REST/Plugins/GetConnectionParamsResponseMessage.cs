/*
 * Wraps arbitrary JSON connection parameters as a plugin socket reply. It copies the given
 * requestId into ObjectId instead of creating a new Guid.
 */
using Newtonsoft.Json.Linq;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class GetConnectionParamsResponseMessage : PluginWebSocketMessage<JObject>
    {
        public GetConnectionParamsResponseMessage(JObject connectionParams, Guid requestId)
        {
            ObjectId = requestId;
            NameSpace = "events.bus.plugin";
            Event = "getConnectionParamsResponse";
            Payload = connectionParams;
        }
    }
}
