/*
 * Message with the topic NewDeviceAddedMessage that carries a project number and one
 * SmartHomeDeviceDTO. It is serialized through ObjectSerializer.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    public class NewDeviceAddedMessage : BaseMessage
    {
        public const string MessageTopic = "NewDeviceAddedMessage";

        public int ProjectId { get; set; }
        public SmartHomeDeviceDTO Device { get; set; }
        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Device is shown through its own ToString, and a null device leaves that part empty.
            return $"{nameof(ProjectId)}: {ProjectId}, {nameof(Device)}: {Device}";
        }
    }
}
