/*
 * Message with the topic GetSmartHomeDevicesResponse that carries a project number and a list of
 * SmartHomeDeviceDTO objects. It is serialized through ObjectSerializer.
 */
namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    using Newtonsoft.Json;

    using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

    public class GetSmartHomeDevicesResponseMessage : BaseMessage
    {
        public const string MessageTopic = "GetSmartHomeDevicesResponse";

        public override string Topic => MessageTopic;

        public int ProjectId { get; set; }

        public List<SmartHomeDeviceDTO> Devices { get; set; }

        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }

        /// <summary>
        /// Prints only ProjectId, so the device list never appears in the text, whatever its size.
        /// </summary>
        public override string ToString() { return $"{nameof(this.ProjectId)}: {this.ProjectId}"; }
    }
}
