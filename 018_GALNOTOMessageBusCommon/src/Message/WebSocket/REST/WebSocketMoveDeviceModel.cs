using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    /// <summary>
    /// WebSocket Message API definition for devices
    ///
    /// ObjectId: Device (YOUVI) Id | @GUID - in URI representation.
    ///
    /// Websocket Method:
    /// 	Event: devices/updated
    /// 	ObjektId: device Guid (device.id)
    ///         DeviceAction: "Moved"
    ///		    SourceRoomId: Guid (room the device is moved from)
    ///         DestingationRoomId: Guid (room the device is moved to)
    /// </summary>
    public class WebSocketMoveDeviceModel : WebSocketModel
    {
        /// <summary>
        /// Written as its name, not its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public WebSocketDeviceAction DeviceAction { get; set; }

        public Guid DeviceId { get; set; }

        /// <summary>
        /// Never set by the constructor, so it stays null unless assigned.
        /// </summary>
        public IEnumerable<Guid> DevicesIds { get; set; }

        /// <summary>
        /// Omitted from JSON when null, as when no source room applies.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SourceRoomId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DestinationRoomId { get; set; }

        /// <summary>
        /// ObjectId and DeviceId both hold the device id.
        /// </summary>
        public WebSocketMoveDeviceModel(string evnt, WebSocketDeviceAction deviceAction, Guid deviceId, string sourceRoomId, string destinationRoomId) : base(evnt, deviceId)
        {
            DeviceAction = deviceAction;
            DeviceId = deviceId;
            SourceRoomId = sourceRoomId;
            DestinationRoomId = destinationRoomId;
        }
    }
}
