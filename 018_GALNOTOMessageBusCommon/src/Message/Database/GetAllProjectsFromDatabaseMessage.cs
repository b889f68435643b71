/*
 * Message with the topic GetAllProjectsFromDatabaseMessage that carries only a RequestId and takes
 * no project number or filter. ToString prints the topic and the RequestId.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class GetAllProjectsFromDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "GetAllProjectsFromDatabaseMessage";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"Topic: {Topic}, RequestId: {RequestId}";
        }
    }
}
