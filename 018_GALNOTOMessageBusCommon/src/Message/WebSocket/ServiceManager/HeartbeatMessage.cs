/*
 * A WebSocketMessage with no fields of its own. Its fixed NameSpace and its class name are all
 * that identify it.
 */
using Serilog;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.ServiceManager
{
    /// <summary>
    /// Periodic liveness signal sent on the "HeartbeatMessage" namespace.
    /// </summary>
    public class HeartbeatMessage : WebSocketMessage
    {
        public const string MessageTopic = "HeartbeatMessage";

        #region Overrides of WebSocketMessage

        /// <summary>
        /// Always returns the topic constant, so every heartbeat reports "HeartbeatMessage".
        /// </summary>
        public override string NameSpace { get => MessageTopic; }

        #endregion

        #region Overrides of Object

        public override string ToString()
        {
            return $"{nameof(HeartbeatMessage)}";
        }

        #endregion
    }
}
