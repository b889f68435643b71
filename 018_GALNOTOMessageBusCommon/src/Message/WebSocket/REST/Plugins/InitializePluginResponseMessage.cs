/*
 * Reply whose payload is an InitializePluginResponse; no fields are preset.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class InitializePluginResponseMessage : PluginWebSocketMessage<InitializePluginResponse>
    {
    }
}
