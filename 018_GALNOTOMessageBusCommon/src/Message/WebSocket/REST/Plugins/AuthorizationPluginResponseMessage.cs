/*
 * Adds nothing beyond fixing the payload type to AuthorizationPluginResponse.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class AuthorizationPluginResponseMessage : PluginWebSocketMessage<AuthorizationPluginResponse>
    {

    }
}
