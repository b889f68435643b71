namespace GALNOTO.MessageBus.Common.Message.WebSocket.ServiceManager
{
    /// <summary>
    /// Base for service-manager messages; each subclass fixes its namespace.
    /// </summary>
    public abstract class WebSocketMessage
    {
        #region Properties

        /// <summary>
        /// Websocket namespace passed by youvi-core
        /// </summary>
        public abstract string NameSpace { get; }

        #endregion
    }
}
