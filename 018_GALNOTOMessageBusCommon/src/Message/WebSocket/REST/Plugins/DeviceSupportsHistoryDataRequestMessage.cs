/*
 * Wraps a DeviceSupportsHistoryDataRequest as a "request" event.
 */
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class DeviceSupportsHistoryDataRequestMessage : PluginWebSocketMessage<DeviceSupportsHistoryDataRequest>
    {
        public DeviceSupportsHistoryDataRequestMessage(DeviceSupportsHistoryDataRequest request)
        {
            // Unlike the other plugin requests here, it uses its own "plugin_Device_HistoryData"
            // namespace and assigns no ObjectId.
            NameSpace = "plugin_Device_HistoryData";
            Event = "request";
            Payload = request;
        }
    }
}
