/*
 * Asks for a device to be taken out of one room within a project. Device and room are strings, and
 * the project is an integer. The shape matches MoveSmartHomeDeviceInDatabase without a
 * destination.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class RemoveSmartHomeDeviceFromRoomInDatabase : BaseMessage
    {
        public const string MessageTopic = "RemoveSmartHomeDeviceFromRoomInDatabase";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }

        public string DeviceId { get; set; }

        public string RoomId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // ProjectId 4 and RoomId "K" log as "...; Project ID: 4; Device ID: ...; Room ID: K".
            return string.Format("{0}: REQUEST ID: {1}; Project ID: {2}; Device ID: {3}; Room ID: {4}",
                this.Topic, this.RequestId, this.ProjectId, this.DeviceId, this.RoomId);
        }
    }
}
