/*
 * Message with the topic HandshakeRequest that carries an AdapterId Guid. ToString prints the
 * class name rather than the topic text.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Internal
{
    public class HandshakeRequestMessage : BaseMessage
    {
        public const string MessageTopic = "HandshakeRequest";
        public Guid AdapterId { get; set; }

        /// <summary>
        /// Without an argument a fresh Guid is made, so each instance built this way gets its own
        /// AdapterId.
        /// </summary>
        public HandshakeRequestMessage() : this(Guid.NewGuid()) {}

        public HandshakeRequestMessage(Guid adapterId) { this.AdapterId = adapterId; }
        

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"Topic: {nameof(HandshakeRequestMessage)}, AdapterId: {AdapterId} ";
        }
    }
}
