/*
 * Message with the topic SmartHomeDeviceRequest that carries a MessageId Guid and a device id held
 * as a string. SerializeMessage uses ObjectSerializer, and ToString prints both values.
 */
using System;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    public class SmartHomeDeviceRequestMessage : BaseMessage
    {
        public const string MessageTopic = "SmartHomeDeviceRequest";

        public override string Topic => MessageTopic;
        public Guid MessageId { get; set; }
        /// <summary>
        /// The device id is text here, while ExecuteDeviceActionMessage holds it as a Guid.
        /// </summary>
        public string DeviceId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"{nameof(MessageId)}: {MessageId}, {nameof(DeviceId)}: {DeviceId}";
        }
    }
}
