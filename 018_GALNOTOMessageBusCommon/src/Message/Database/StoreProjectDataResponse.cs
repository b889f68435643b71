/*
 * Hands a ProjectModel back with a RequestId. Its fields and log format mirror
 * StoreProjectDataMessage, so the two differ only in type and topic string.
 */
using System;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class StoreProjectDataResponse : BaseMessage
    {
        public const string MessageTopic = "StoreProjectDataResponse";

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
