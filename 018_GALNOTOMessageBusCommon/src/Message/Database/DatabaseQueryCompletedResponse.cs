/*
 * Message that carries only a RequestId. Its topic text is DatabaseQueryCompletedMessage, which
 * differs from the class name, and ToString prints the topic and the RequestId.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class DatabaseQueryCompletedResponse : BaseMessage
    {
        public const string MessageTopic = "DatabaseQueryCompletedMessage";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString() { return $"Topic: {Topic}, RequestId: {RequestId}"; }
    }
}
