namespace GALNOTO.PanelService
{
    /// <summary>
    /// SignalR method name used towards the panel clients and the service's log texts.
    /// </summary>
    public static class Constants
    {
        /// <summary>Client method the hub calls on its clients (005 and the panel apps listen to it).</summary>
        public const string SIGNAL_R_MESSAGE_BODY = "ReceivePanelMessage";

        public const string SIGNAL_R_MESSAGE_HUB_CREATED = "MessagingHub created";
        public const string SIGNAL_R_RECEIVED_FROM_CLIENT = "Message received from client: ";
        public const string SIGNAL_R_RECEIVE_FROM_CLIENT_FAILED = "Handling a message from a client failed";
        public const string SIGNAL_R_CLIENT_CONNECTED = "Client connected: {0}";
        public const string SIGNAL_R_CLIENT_DISCONNECTED = "Client disconnected: {0}";
        public const string SIGNAL_R_BRAOCAST_MESSAGE = "Broadcast message: ";
        public const string SIGNAL_R_BRAOCAST_MESSAGE_FAILED = "Broadcasting a message failed";
        public const string SIGNAL_R_MESSAGE_FROM_CLOUD = "Message from server: ";
        public const string SIGNAL_R_MESSAGE_FROM_CLOUD_FAILED = "Handling a message from the server failed: ";

        public static string GetString(string text) => text;
    }
}
