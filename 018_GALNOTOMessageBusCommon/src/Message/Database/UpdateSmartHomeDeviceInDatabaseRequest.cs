/*
 * Asks for a SmartHomeDevice within an integer ProjectId to be updated, with a RequestId attached.
 * The device is sent as a whole object rather than by id. ToString places ProjectId last, directly
 * after the "ProjectId" label.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class UpdateSmartHomeDeviceInDatabaseRequest : BaseMessage
    {
        public const string MessageTopic = "UpdateSmartHomeDeviceInDatabaseRequest";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public SmartHomeDevice SmartHomeDevice { get; set; }

        public int ProjectId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return string.Format("{0}: REQUEST ID: {1}; SmartHomeDevice: {2}; ProjectId{3}", this.Topic, this.RequestId, this.SmartHomeDevice, this.ProjectId);
        }
    }
}
