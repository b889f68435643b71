using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    /// <summary>
    ///     Class <c>HumiditySensorDTO</c> is a model for transffer device data to API.
    /// </summary>
    public class HumiditySensorDTO : SmartHomeDeviceDTO
    {
        /// <summary>
        /// Property represening type of humidity sensor
        /// </summary>
        public EDeviceFamily DeviceFamilyType { get; set; }

        /// <summary>
        /// Property representing the group address of sensor feedback datapoint
        /// </summary>
        public string FeedbackAddress { get; set; }

        public HumiditySensorDTO() : base() { }

        /// <summary>
        /// KNX sensors set the family to Knx and need a FeedbackDatapoint, which is read without a
        /// null check.
        /// </summary>
        public HumiditySensorDTO(KnxHumiditySensor viewDevice) : base(viewDevice)
        {
            Value = viewDevice.Value;
            DeviceFamilyType = EDeviceFamily.Knx;
            FeedbackAddress = viewDevice.FeedbackDatapoint.GroupAddress;
        }

        /// <summary>
        /// Plugin sensors set the family to Plugin and have no bus address, so FeedbackAddress
        /// stays null.
        /// </summary>
        public HumiditySensorDTO(PluginHumiditySensor viewDevice) : base(viewDevice)
        {
            Value = viewDevice.Value;
            DeviceFamilyType = EDeviceFamily.Plugin;
        }
    }
}
