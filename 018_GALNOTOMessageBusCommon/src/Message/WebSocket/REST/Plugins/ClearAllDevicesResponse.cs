/*
 * A plugin message with no payload type and no constructor logic. Its fields are set by whoever
 * fills it.
 */
namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class ClearAllDevicesResponse: PluginWebSocketMessage
    {
    }
}
