/*
 * Asks for one smart home device to be removed. It names the device by a Guid, not by the string
 * DeviceId used by the room-level messages. ToString logs the topic, request id and device id.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class RemoveSmartHomeDeviceFromDatabaseRequest : BaseMessage
    {
        public const string MessageTopic = "RemoveSmartHomeDeviceFromDatabaseRequest";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public Guid SmartHomeDeviceId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: REQUEST ID: {1}; SmartHomeDeviceId: {2}", this.Topic, this.RequestId, this.SmartHomeDeviceId);
        }
    }
}
