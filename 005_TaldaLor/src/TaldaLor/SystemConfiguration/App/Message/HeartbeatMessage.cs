/*
 * Defines a heartbeat message whose NameSpace is always the MessageTopic constant, so every
 * instance is identified by that one fixed string.
 */
namespace TaldaLor.SystemConfiguration.App.Message
{
    public class HeartbeatMessage : WebSocketMessage
    {
        public const string MessageTopic = "HeartbeatMessage";

        public HeartbeatMessage() { }

        public override string NameSpace
        {
            get
            {
                return MessageTopic;
            }

        }
        public override string ToString()
        {
            // Returns the same fixed text for every instance, because the message carries no data
            // of its own.
            return $"Service Manger HeartbeatMessage";
        }
    }
}
