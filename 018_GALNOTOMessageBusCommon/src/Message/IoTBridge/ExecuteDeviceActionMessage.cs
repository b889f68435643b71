/*
 * Message with the topic ExecuteDeviceAction that carries a device Guid, an action name and one
 * text parameter. It can be built empty and filled through its setters, or built at once with the
 * three-argument constructor.
 */
using System;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    public class ExecuteDeviceActionMessage : BaseMessage
    {
        public const string MessageTopic = "ExecuteDeviceAction";

        /// <summary>
        /// Leaves DeviceId as Guid.Empty and both strings null.
        /// </summary>
        public ExecuteDeviceActionMessage() { }

        /// <summary>
        /// Stores the values as given, with no checks.
        /// </summary>
        public ExecuteDeviceActionMessage(Guid deviceId, string actionName, string parameter)
        {
            DeviceId = deviceId;
            ActionName = actionName;
            Parameter = parameter;
        }

        public Guid DeviceId { get; set; }
        public string ActionName { get; set; }
        public string Parameter { get; set; }

        public override string Topic => MessageTopic;

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return
                $"{nameof(DeviceId)}: {DeviceId}, {nameof(ActionName)}: {ActionName}, {nameof(Parameter)}: {Parameter}";
        }
    }
}
