using GALNOTO.SDK.DevicePlugins.Connector.DTOs;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    /// <summary>
    /// Reply listing the available plugins.
    /// </summary>
    public class GetPluginsResponseMessage : GalnotoWebSocketMessage<IEnumerable<PluginDTO>>
    {
        /// <summary>
        /// Gets the available plugins message.
        /// </summary>
        /// <param name="plugins"></param>
        public GetPluginsResponseMessage(IEnumerable<PluginDTO> plugins, Guid requestId)
        {
            this.NameSpace = "EventBus.Plugins";
            this.Event = "Event.Plugins.Message.GetPluginsResponse";
            // The request id is echoed so the caller can match the list to its request.
            this.ObjectId = requestId;
            this.Payload = plugins;
        }
    }
}
