namespace GALNOTO.MessageBus.Common.Message.WebSocket
{
    /// <summary>
    /// WebSocket namespaces the messages are sent under (005 sends the project password reply under the same one).
    /// </summary>
    public static class WebSocketNamespaces
    {
        public const string ProjectPasswordResponse = "events.bus.project";
    }
}
