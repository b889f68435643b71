/*
 * Fixes the payload type to ConnectPluginResponse. The empty constructor leaves namespace, event
 * and id to setters.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class ConnectPluginResponseMessage : PluginWebSocketMessage<ConnectPluginResponse>
    {
        public ConnectPluginResponseMessage()
        {

        }
    }
}
