/*
 * Asks for a device to be moved between two rooms of one project. The device and rooms are named
 * by strings and the project by an integer. SerializeMessage hands the whole instance to
 * ObjectSerializer.SerializeObject and returns its string.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class MoveSmartHomeDeviceInDatabase : BaseMessage
    {
        public const string MessageTopic = "MoveSmartHomeDeviceInDatabase";

        public override string Topic => MessageTopic;

        public Guid RequestId { get; set; }

        public int ProjectId { get; set; }

        public string DeviceId { get; set; }

        public string SourceRoomId { get; set; }

        public string DestinationRoomId { get; set; }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // For example, ProjectId 3 with rooms "A" and "B" logs as "...; Project ID: 3; Device
            // ID: ...; Source Room ID: A; Destination Room ID: B". Null strings print as empty.
            return string.Format("{0}: REQUEST ID: {1}; Project ID: {2}; Device ID: {3}; Source Room ID: {4}; Destination Room ID: {5}",
                this.Topic, this.RequestId, this.ProjectId, this.DeviceId, this.SourceRoomId, this.DestinationRoomId);
        }
    }
}
