/*
 * Builds a pluginSoundTracksDiscoveryResponse event on events.bus.plugin around a
 * DiscoverySoundTracksResponse. The id of the request it answers is stored as ObjectId, so reply
 * and request share that id.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class DiscoverySoundTracksResponseMessage : YouviWebSocketMessage<DiscoverySoundTracksResponse>
    {
        public DiscoverySoundTracksResponseMessage(DiscoverySoundTracksResponse response, Guid requestId)
        {
            this.Payload = response;
            this.ObjectId = requestId;
            this.Event = "pluginSoundTracksDiscoveryResponse";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
