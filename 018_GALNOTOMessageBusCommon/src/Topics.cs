using GALNOTO.MessageBus.Common.Message.Internal;

namespace GALNOTO.MessageBus.Common
{
    /// <summary>
    /// Topics of the bus's own internal messages.
    /// </summary>
    public static class Topics
    {
        public const string HANDSHAKE_REQUEST = HandshakeRequestMessage.MessageTopic;
        public const string HANDSHAKE_RESPONSE = HandshakeResponseMessage.MessageTopic;
        public const string HEARTBEAT = HeartbeatMessage.MessageTopic;
    }
}
