/*
 * Builds a fetchHistoryServerDataResponse event on events.bus.plugin around the given response. No
 * request id is taken, so ObjectId is left unset, unlike most replies here.
 */
using GALNOTO.SDK.DevicePlugins.Connector.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class FetchDeviceHistoryServerDataResponseMessage : YouviWebSocketMessage<FetchDeviceHistoryServerDataResponse>
    {
        public FetchDeviceHistoryServerDataResponseMessage(FetchDeviceHistoryServerDataResponse response)
        {
            this.Payload = response;
            this.Event = "fetchHistoryServerDataResponse";
            this.NameSpace = "events.bus.plugin";
        }
    }
}
