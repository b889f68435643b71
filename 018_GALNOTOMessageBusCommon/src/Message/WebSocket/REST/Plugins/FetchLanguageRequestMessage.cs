/*
 * Payload-free plugin socket message; namespace, event and ObjectId stay unset.
 */
namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins
{
    public class FetchLanguageRequestMessage : PluginWebSocketMessage
    {
    }
}
