/*
 * Builds a deviceSupportsHistoryDataResponse event on events.bus.plugin around the given response.
 * The constructor takes no request id, so ObjectId stays unset, unlike most replies here.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class DeviceSupportsHistoryDataResponseMessage : YouviWebSocketMessage<DeviceSupportsHistoryDataResponse>
    {
        public DeviceSupportsHistoryDataResponseMessage(DeviceSupportsHistoryDataResponse response)
        {
            this.Payload = response;
            this.Event = "deviceSupportsHistoryDataResponse";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
