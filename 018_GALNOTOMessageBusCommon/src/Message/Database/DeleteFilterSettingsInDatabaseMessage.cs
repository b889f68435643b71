/*
 * Message with the topic DeleteFilterSettingsInDatabaseMessage that carries a RequestId and an
 * integer Id. SerializeMessage and ToString are written as expression-bodied members.
 */
using Newtonsoft.Json;
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class DeleteFilterSettingsInDatabaseMessage : BaseMessage
    {
        public const string MessageTopic = "DeleteFilterSettingsInDatabaseMessage";


        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int Id { get; set; }

        public override string SerializeMessage()
            => ObjectSerializer.SerializeObject(this);

        public override string ToString() => $"Topic: {Topic}, RequestId: {RequestId}, Id: {Id}";
    }
}
