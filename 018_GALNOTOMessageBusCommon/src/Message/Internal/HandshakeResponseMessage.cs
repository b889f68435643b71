/*
 * Message with the topic HandshakeResponse that carries an AdapterId Guid and has the same shape
 * as the handshake request message. ToString prints the class name, not the topic text.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Internal
{
    public class HandshakeResponseMessage : BaseMessage
    {
        public const string MessageTopic = "HandshakeResponse";
        public Guid AdapterId { get; set; }

        /// <summary>
        /// Chains to the Guid constructor with Guid.NewGuid(), so an instance built without
        /// arguments never starts with an empty AdapterId.
        /// </summary>
        public HandshakeResponseMessage() : this(Guid.NewGuid()) {}

        public HandshakeResponseMessage(Guid adapterId) { this.AdapterId = adapterId; }
        
        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"Topic: {nameof(HandshakeResponseMessage)}, AdapterId: {AdapterId} ";
        }
    }
}
