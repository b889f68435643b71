/*
 * Turns a KNX ventilation device into a data transfer object that carries the device's state and
 * the group address of each of its datapoints as a plain string. The parameterless constructor
 * only sets Value to a new VentilationValue, while the device constructor lets the base class copy
 * the shared fields and then fills in the ventilation-specific addresses and value.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using Newtonsoft.Json;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class VentilationDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType;

        /// <summary>
        /// Value starts as an empty VentilationValue, so it is not null when no device is passed
        /// in.
        /// </summary>
        public VentilationDTO()
        {
            Value = new VentilationValue();
        }

        /// <summary>
        /// Most datapoints are optional: when one is null, the ?. operator leaves its address null.
        /// The preset write and feedback datapoints are read without ?., so both must be present or
        /// this constructor throws a NullReferenceException.
        /// </summary>
        public VentilationDTO(KnxVentilation ventilation) : base(ventilation)
        {
            AutoModeWriteAddress = ventilation.AutoModeWriteDatapoint?.GroupAddress;
            AutoModeFeedbackAddress = ventilation.AutoModeFeedbackDatapoint?.GroupAddress;
            BoostWriteAddress = ventilation.BoostWriteDatapoint?.GroupAddress;
            BoostFeedbackAddress = ventilation.BoostFeedbackDatapoint?.GroupAddress;
            FilterDirtyStatusFeedbackAddress = ventilation.FilterDirtyStatusFeedbackDatapoint?.GroupAddress;
            RoomHumidityFeedbackAddress = ventilation.RoomHumidityFeedbackDatapoint?.GroupAddress;
            VentilationTemperatureWriteAddress = ventilation.TemperatureWriteDatapoint?.GroupAddress;
            VentilationTemperatureFeedbackAddress = ventilation.TemperatureFeedbackDatapoint?.GroupAddress;
            RoomTemperatureAddress = ventilation.RoomTemperatureFeedbackDatapoint?.GroupAddress;
            VentilationPresetWriteAddress = ventilation.VentilationPresetWriteDatapoint.GroupAddress;
            VentilationPresetFeedbackAddress = ventilation.VentilationPresetFeedbackDatapoint.GroupAddress;
            VentilationStatusFeedbackAddress = ventilation.VentilationStatusFeedbackDatapoint?.GroupAddress;
            Co2SensorFeedbackAddress = ventilation.Co2SensorFeedbackDatapoint?.GroupAddress;

            // Value is taken from the device rather than created fresh as in the parameterless
            // constructor.
            Value = ventilation.Value;
        }

        public string AutoModeWriteAddress { get; set; }

        public string AutoModeFeedbackAddress { get; set; }

        public string BoostWriteAddress { get; set; }

        public string BoostFeedbackAddress { get; set; }

        public string FilterDirtyStatusFeedbackAddress { get; set; }

        public string RoomHumidityFeedbackAddress { get; set; }

        public string VentilationTemperatureWriteAddress { get; set; }

        public string VentilationTemperatureFeedbackAddress { get; set; }

        /// <summary>
        /// This holds the room temperature feedback datapoint's address, even though the property
        /// name does not contain "Feedback".
        /// </summary>
        public string RoomTemperatureAddress { get; set; }

        public string VentilationPresetWriteAddress { get; set; }

        public string VentilationPresetFeedbackAddress { get; set; }

        public string VentilationStatusFeedbackAddress { get; set; }

        public string Co2SensorFeedbackAddress { get; set; }
    }
}
