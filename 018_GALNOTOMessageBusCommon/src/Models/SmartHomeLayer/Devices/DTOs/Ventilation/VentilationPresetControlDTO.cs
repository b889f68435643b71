/*
 * Flattens a preset-based ventilation device into a transfer object. The group address of each
 * datapoint becomes a string property, alongside the temperature range and the current value. Both
 * constructors set VentilationType to PresetValue, the value that TheType names.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.Ventilation
{
    public class VentilationPresetControlDTO : VentilationDTO
    {
        /// <summary>Value of the "Type" property naming this ventilation kind in device JSON.</summary>
        public const string TheType = nameof(EVentilationType.PresetValue);

        /// <summary>
        /// Value starts as an empty VentilationValue and MaximalTemperature keeps its default of
        /// 26. Every address and MinimalTemperature stay at their type defaults.
        /// </summary>
        public VentilationPresetControlDTO()
        {
            VentilationType = EVentilationType.PresetValue;
            Value = new VentilationValue();
        }

        public VentilationPresetControlDTO(VentilationPresetControl ventilationPresetControl) :
            base(ventilationPresetControl)
        {
            VentilationType = EVentilationType.PresetValue;
            // Only the preset write and feedback datapoints are required. They are read without a
            // null check, so a device lacking either one throws a NullReferenceException here.
            VentilationPresetWriteAddress = ventilationPresetControl.VentilationPresetWriteDatapoint.GroupAddress;
            VentilationPresetFeedbackAddress = ventilationPresetControl.VentilationPresetFeedbackDatapoint.GroupAddress;
            // Every remaining datapoint is optional. The ?. operator turns a missing datapoint
            // into a null address, so null here means the device has no such datapoint.
            AutoModeWriteAddress =  ventilationPresetControl.AutoModeWriteDatapoint?.GroupAddress;
            AutoModeFeedbackAddress = ventilationPresetControl.AutoModeFeedbackDatapoint?.GroupAddress;
            BoostWriteAddress = ventilationPresetControl.BoostWriteDatapoint?.GroupAddress;
            BoostFeedbackAddress = ventilationPresetControl.BoostFeedbackDatapoint?.GroupAddress;
            FilterDirtyStatusFeedbackAddress = ventilationPresetControl.FilterDirtyStatusFeedbackDatapoint?.GroupAddress;
            RoomHumidityFeedbackAddress = ventilationPresetControl.RoomHumidityFeedbackDatapoint?.GroupAddress;

            // The temperature, status and CO2 datapoints follow the same optional pattern; each
            // absent one leaves its address null.
            VentilationTemperatureWriteAddress = ventilationPresetControl.TemperatureWriteDatapoint?.GroupAddress;
            VentilationTemperatureFeedbackAddress = ventilationPresetControl.TemperatureFeedbackDatapoint?.GroupAddress;
            RoomTemperatureAddress = ventilationPresetControl.RoomTemperatureFeedbackDatapoint?.GroupAddress;
            VentilationStatusFeedbackAddress = ventilationPresetControl.VentilationStatusFeedbackDatapoint?.GroupAddress;
            Co2SensorFeedbackAddress = ventilationPresetControl.Co2SensorFeedbackDatapoint?.GroupAddress;

            // Both limits are overwritten from the device, so the default of 26 applies only to
            // objects built with the parameterless constructor.
            MinimalTemperature = ventilationPresetControl.MinimalTemperature;
            MaximalTemperature = ventilationPresetControl.MaximalTemperature;
            Value = ventilationPresetControl.Value;
        }

        public string VentilationPresetFeedbackAddress { get; set; }
        public string VentilationStatusFeedbackAddress { get; set; }
        public string AutoModeWriteAddress { get; set; }
        public string AutoModeFeedbackAddress { get; set; }
        public string BoostWriteAddress { get; set; }
        public string BoostFeedbackAddress { get; set; }
        public string FilterDirtyStatusFeedbackAddress { get; set; }
        public string RoomHumidityFeedbackAddress { get; set; }
        public string VentilationTemperatureWriteAddress { get; set; }
        public string VentilationTemperatureFeedbackAddress { get; set; }
        public string RoomTemperatureAddress { get; set; }
        public string VentilationPresetWriteAddress { get; set; }
        public string Co2SensorFeedbackAddress { get; set; }


        public double MinimalTemperature { get; set; }
        public double MaximalTemperature { get; set; } = 26;
    }
}
