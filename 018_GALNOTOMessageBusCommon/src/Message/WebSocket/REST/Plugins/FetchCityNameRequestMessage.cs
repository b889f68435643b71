/*
 * A plugin message with no payload type or constructor logic, so every field is left to setters.
 */
namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class FetchCityNameRequestMessage : PluginWebSocketMessage
    {
    }
}
