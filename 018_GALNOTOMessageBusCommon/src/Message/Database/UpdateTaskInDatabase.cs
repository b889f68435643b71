/*
 * Asks for a stored TaskDTO under an integer ProjectId to be updated. It carries the same fields
 * as StoreTaskInDatabaseMessage but overrides no ToString, so logging uses the inherited one.
 */
using GALNOTO.MessageBus.Common.Models.ScheduledTask;
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class UpdateTaskInDatabase : BaseMessage
    {
        public const string MessageTopic = "UpdateTaskInDatabase";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }

        public TaskDTO Task { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }
    }
}
