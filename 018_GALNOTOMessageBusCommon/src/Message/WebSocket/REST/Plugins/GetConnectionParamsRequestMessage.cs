/*
 * Plugin socket message whose payload is a single Guid; nothing is preset.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class GetConnectionParamsRequestMessage : PluginWebSocketMessage<Guid>
    {
    }
}
