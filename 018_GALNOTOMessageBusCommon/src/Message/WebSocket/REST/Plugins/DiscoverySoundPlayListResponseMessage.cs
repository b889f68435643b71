/*
 * Adds nothing beyond fixing the payload type to DiscoverySoundPlayListResponse.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class DiscoverySoundPlayListResponseMessage : PluginWebSocketMessage<DiscoverySoundPlayListResponse>
    {

    }
}
