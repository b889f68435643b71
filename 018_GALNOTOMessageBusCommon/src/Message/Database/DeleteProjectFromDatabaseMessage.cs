/*
 * Message with the topic DeleteProjectFromDatabaseMessage that carries a RequestId and a project
 * number. SerializeMessage returns ObjectSerializer's string for the whole instance, and ToString
 * prints the topic, RequestId and ProjectId.
 */
using System;
using Newtonsoft.Json.Linq;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class DeleteProjectFromDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "DeleteProjectFromDatabaseMessage";
        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"Topic: {Topic}, RequestId: {RequestId}, ProjectId: {ProjectId}";
        }
    }
}
