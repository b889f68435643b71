/*
 * Message with the topic DeleteTaskFromDatabaseMessage that carries a RequestId and a task id held
 * as a string. SerializeMessage uses ObjectSerializer, and ToString prints the topic, RequestId
 * and TaskId.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class DeleteTaskFromDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "DeleteTaskFromDatabaseMessage";
        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public string TaskId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"Topic: {Topic}, RequestId: {RequestId}, TaskId: {TaskId}";
        }
    }
}
