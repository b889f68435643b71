/*
 * Typed message whose payload is a DiscoverySoundTracksRequest; it adds no members of its own.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class DiscoverySoundTracksRequestMessage : YouviWebSocketMessage<DiscoverySoundTracksRequest>
    {

    }
}
