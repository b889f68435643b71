/*
 * Reply whose payload is a sequence of PluginDTO; no fields are preset.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.Plugins;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class GetPluginsResponseMessage : PluginWebSocketMessage<IEnumerable<PluginDTO>>
    {
    }
}
