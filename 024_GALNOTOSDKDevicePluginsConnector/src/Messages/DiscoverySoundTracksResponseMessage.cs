using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    /// <summary>
    /// Reply with discovered sound tracks.
    /// </summary>
    public class DiscoverySoundTracksResponseMessage : GalnotoWebSocketMessage<DiscoverySoundTracksResponse>
    {
        public DiscoverySoundTracksResponseMessage(DiscoverySoundTracksResponse response, Guid requestId)
        {
            this.Payload = response;
            // The request id is echoed so the caller can match the tracks to its request.
            this.ObjectId = requestId;
            this.Event = "Event.Plugins.Message.DiscoverySoundTracksResponse";
            this.NameSpace = "EventBus.Plugins";
        }
    }
}
