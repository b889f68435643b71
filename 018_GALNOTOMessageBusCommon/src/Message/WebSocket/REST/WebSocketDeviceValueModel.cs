using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    /// <summary>
    /// WebSocket Message API definition for device values
    ///
    /// ObjectId: Device (YOUVI) Id | @GUID - in URI representation.
    ///
    /// WebSocket Method:
    /// 	Event: device/values
    /// 	Object: device
    ///         updatedProperty
    /// </summary>
    public class WebSocketDeviceValueModel : WebSocketModel
    {
        /// <summary>
        /// Written as its name, not its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public WebSocketDeviceAction DeviceAction { get; set; }

        public SmartHomeDeviceDTO Device { get; set; }

        public string UpdatedProperty { get; set; }

        /// <summary>
        /// Always marks the action as PropertyUpdated; device must not be null.
        /// </summary>
        public WebSocketDeviceValueModel(string evnt, SmartHomeDeviceDTO device, string updatedProperty) : base(evnt, device.Id)
        {
            DeviceAction = WebSocketDeviceAction.PropertyUpdated;
            Device = device;
            UpdatedProperty = updatedProperty;
        }
    }
}
