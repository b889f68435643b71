/*
 * Message with the topic AddSmartHomeDeviceToRoomInDatabase that carries a RequestId, a project
 * number and string ids for a device and a room. SerializeMessage passes the whole instance to
 * ObjectSerializer and returns its string.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Database
{
    public class AddSmartHomeDeviceToRoomInDatabase : BaseMessage
    {
        public const string MessageTopic = "AddSmartHomeDeviceToRoomInDatabase";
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
            // Every field is written out, so the text shows the project, device and room involved.
            // A null DeviceId or RoomId prints as empty text.
            return $"Topic: {Topic}, RequestId: {RequestId.ToString()}, ProjectId: {ProjectId}, DeviceId: {DeviceId}, RoomId: {RoomId}";
        }
    }
}
