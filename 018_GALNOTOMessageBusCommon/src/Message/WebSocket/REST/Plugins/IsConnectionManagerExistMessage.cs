using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    /// <summary>
    /// Event name starts with a capital letter, unlike the other events, and must match the
    /// receiver's spelling exactly.
    /// </summary>
    public class IsConnectionManagerExistMessage : PluginWebSocketMessage<IsConnectionManagerExistsRequest>
    {
        public IsConnectionManagerExistMessage(IsConnectionManagerExistsRequest request)
        {
            ObjectId = Guid.NewGuid();
            NameSpace = "set.support";
            Event = "IsConnectionManagerExist";
            Payload = request;
        }
    }
}
