/*
 * Message with the topic SmartHomeDeviceResponse that carries a MessageId Guid and one
 * SmartHomeDeviceDTO. It is serialized through ObjectSerializer.
 */
using System;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    public class SmartHomeDeviceResponseMessage : BaseMessage
    {
        public const string MessageTopic = "SmartHomeDeviceResponse";

        public override string Topic => MessageTopic;
        /// <summary>
        /// Same name and type as the MessageId in SmartHomeDeviceRequestMessage.
        /// </summary>
        public Guid MessageId { get; set; }

        public SmartHomeDeviceDTO SmartHomeDevice { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"{nameof(MessageId)}: {MessageId}, {nameof(SmartHomeDevice)}: {SmartHomeDevice}";
        }
    }
}
