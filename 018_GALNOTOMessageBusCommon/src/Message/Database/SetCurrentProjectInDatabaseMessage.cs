/*
 * Asks for the given integer ProjectId to be recorded as the current project, with a RequestId
 * attached. ToString ends its output with a trailing space after the project id.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class SetCurrentProjectInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "SetCurrentProjectInDatabaseMessage";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: REQUEST ID: {1}; ProjectID: {2} ", this.Topic, this.RequestId, this.ProjectId);
        }
    }
}
