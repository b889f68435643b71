/*
 * Bus message asking for a project to be deleted, identified by ProjectId and tagged with a
 * RequestId Guid. Its topic is the class name.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Project
{
    public class DeleteProjectMessage : BaseMessage
    {
        public const string MessageTopic = "DeleteProjectMessage";

        public override string Topic
        {
            get { return nameof(DeleteProjectMessage); }
        }

        public long ProjectId { get; set; }

        public Guid RequestId { get; set; }


        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Prints e.g. "DeleteProjectMessage ProjectId: 42, " followed by the RequestId Guid.
            return string.Format($"{nameof(DeleteProjectMessage)} {"ProjectId"}: {ProjectId}, {RequestId}");
        }
    }
}
