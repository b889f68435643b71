/*
 * Message that carries a full SmartHomeDevice model, the number of the project it belongs to and a
 * RequestId, under the topic CreateSmartHomeDeviceInDatabaseRequest. SerializeMessage turns the
 * instance into a string through ObjectSerializer.
 */
using System;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class CreateSmartHomeDeviceInDatabaseRequest : BaseMessage
    {
        public const string MessageTopic= "CreateSmartHomeDeviceInDatabaseRequest";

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
            // The device text comes from SmartHomeDevice's own ToString, and a null device prints
            // as empty text.
            return
                $"Topic: {Topic}, RequestId: {RequestId}, SmartHomeDevice: {SmartHomeDevice}, ProjectId: {ProjectId}";
        }
    }
}
