/*
 * Builds a getPluginsResponse event on events.bus.plugin whose payload is the plugin DTO sequence
 * and whose ObjectId is the id of the request it answers. The sequence reference is stored as
 * given, so a lazy sequence is not evaluated in this constructor.
 */
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class GetPluginsResponseMessage : YouviWebSocketMessage<IEnumerable<PluginDTO>>
    {
        /// <summary>
        /// Gets the available plugins message.
        /// </summary>
        /// <param name="plugins"></param>
        public GetPluginsResponseMessage(IEnumerable<PluginDTO> plugins, Guid requestId)
        {
            this.NameSpace = "events.bus.plugin";
            this.Event = "getPluginsResponse";
            this.ObjectId = requestId;
            this.Payload = plugins;
        }
    }
}
