/*
 * Announces that the plugin service has started. Payload begins as an empty list, so it is not
 * null unless reassigned; namespace and event stay unset.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.Plugins;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class PluginServiceStartedMessage : PluginWebSocketMessage<IEnumerable<PluginDTO>>
    {
        public PluginServiceStartedMessage()
        {
            Payload = new List<PluginDTO>();
        }
    }
}
