/*
 * Asks for a whole ProjectModel to be stored, paired with a RequestId. The log line depends on
 * ProjectModel's ToString and lists the topic last.
 */
using System;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class StoreProjectDataMessage : BaseMessage
    {
        public const string MessageTopic = "StoreProjectDataMessage";

        public Guid RequestId { get; set; }

        public ProjectModel ProjectModel { get; set; }

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"RequestId: {RequestId}, ProjectModel: {ProjectModel}, Topic: {Topic} ";
        }

    }
}
