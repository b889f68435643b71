/*
 * Message with the topic UpdateAlexaDevice that carries one SmartHomeDeviceDTO and a project
 * number. Serialization goes through ObjectSerializer.
 */
namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

    public class UpdateAlexaDeviceMessage : BaseMessage
    {
        public const string MessageTopic = "UpdateAlexaDevice";

        public override string Topic => MessageTopic;

        public SmartHomeDeviceDTO Device { get; set; }

        public int ProjectId { get; set; }

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }

        /// <summary>
        /// Unlike DeleteShDeviceMessage, this text includes the device, shown through its own
        /// ToString.
        /// </summary>
        public override string ToString() { return $"{nameof(this.ProjectId)}: {this.ProjectId}, {nameof(this.Device)}: {this.Device}"; }
    }
}
