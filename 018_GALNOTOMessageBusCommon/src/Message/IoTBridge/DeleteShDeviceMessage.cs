/*
 * Message with the topic DeleteShDevice that carries a SmartHomeDeviceDTO and a project number. It
 * is serialized through ObjectSerializer.
 */
namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

    public class DeleteShDeviceMessage : BaseMessage
    {
        public const string MessageTopic = "DeleteShDevice";

        public override string Topic => MessageTopic;

        public SmartHomeDeviceDTO Device { get; set; }

        public int ProjectId { get; set; }
        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }

        /// <summary>
        /// Only ProjectId is printed, so the device does not appear in the text.
        /// </summary>
        public override string ToString() { return $"{nameof(this.ProjectId)}: {this.ProjectId} "; }
    }
}
