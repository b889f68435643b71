/*
 * Request and response pair for fetching device history data over the plugin socket. The request
 * sets the namespace "set.support", not the "events.bus.plugin" used by the other request
 * constructors here, and leaves ObjectId unset.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class FetchDeviceHistoryServerDataRequestMessage : PluginWebSocketMessage<FetchDeviceHistoryServerDataRequest>
    {
        public FetchDeviceHistoryServerDataRequestMessage(FetchDeviceHistoryServerDataRequest request)
        {
            NameSpace = "set.support";
            Event = "fetchDeviceHistoryServerData";
            Payload = request;
        }
    }

    public class FetchDeviceHistoryServerDataResponseMessage : PluginWebSocketMessage<FetchDeviceHistoryServerDataResponse>
    {
    }
}
