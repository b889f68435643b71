using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    /// <summary>
    /// WebSocket Message API definition for devices
    ///
    /// ObjectId: Device (YOUVI) Id | @GUID - in URI representation.
    ///
    /// Websocket Method:
    /// 	Event: devices/created
    /// 	Objekt: device
    ///
    /// 	Event: devices/updated
    /// Objekt: device
    ///
    /// 	Event: devices/removed
    /// Objekt: id (GUID)
    /// </summary>
    public class WebSocketDeviceModel : WebSocketModel
    {
        /// <summary>
        /// Serializes the action by name rather than number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public WebSocketDeviceAction DeviceAction { get; set; }

        public SmartHomeDeviceDTO Device { get; set; }

        /// <summary>
        /// Throws if device is null, since its Id is read before the body runs.
        /// </summary>
        public WebSocketDeviceModel(string evnt, WebSocketDeviceAction deviceAction, SmartHomeDeviceDTO device)
            : base(evnt, device.Id)
        {
            DeviceAction = deviceAction;
            Device = device;
        }
    }
}
