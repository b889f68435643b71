/*
 * Plugin socket message carrying a NewTokenRequest; no fields are preset.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class NewTokenRequestMessage : PluginWebSocketMessage<NewTokenRequest>
    {
    }
}
