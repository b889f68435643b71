/*
 * Builds a pluginSoundPlayListDiscoveryResponse event on events.bus.plugin around a
 * DiscoverySoundPlayListResponse. The id of the request it answers is stored as ObjectId, so both
 * messages share that id.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class DiscoverPlayListResponseMessage : YouviWebSocketMessage<DiscoverySoundPlayListResponse>
    {
        public DiscoverPlayListResponseMessage(DiscoverySoundPlayListResponse response, Guid requestId)
        {
            this.Payload = response;
            this.ObjectId = requestId;
            this.Event = "pluginSoundPlayListDiscoveryResponse";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
