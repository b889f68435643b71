/*
 * Builds a pluginServiceStarted event on events.bus.plugin whose payload is the given plugin DTO
 * sequence. It answers no request, so ObjectId is left unset.
 */
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;

namespace GALNOTO.SDK.DevicePlugins.Connector.Messages
{
    public class PluginsServiceStartedMessage : YouviWebSocketMessage<IEnumerable<PluginDTO>>
    {
        public PluginsServiceStartedMessage(IEnumerable<PluginDTO> plugins)
        {
            this.Payload = plugins;
            this.NameSpace = "events.bus.plugin";
            this.Event = "pluginServiceStarted";
        }
    }
}
