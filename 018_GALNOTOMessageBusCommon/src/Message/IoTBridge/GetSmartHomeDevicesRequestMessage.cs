/*
 * Message with the topic GetSmartHomeDevicesRequest that carries only a project number.
 * SerializeMessage uses ObjectSerializer, and ToString prints the ProjectId.
 */
namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    using System.Runtime.CompilerServices;

    public class GetSmartHomeDevicesRequestMessage : BaseMessage
    {
        public const string MessageTopic = "GetSmartHomeDevicesRequest";

        public override string Topic => MessageTopic;

        public int ProjectId { get; set; }

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }

        public override string ToString() { return $"{nameof(this.ProjectId)}: {this.ProjectId}"; }
    }
}
