/*
 * Flattens a fan-speed-percentage ventilation device into a transfer object. It holds the group
 * addresses of the device's datapoints, three fan speed level values, a temperature range and the
 * current value. Both constructors fix VentilationType to FanSpeedPercentageControl, the value
 * that TheType names.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.Ventilation
{
    public class VentilationFanSpeedControlDTO : VentilationDTO
    {
        /// <summary>Value of the "Type" property naming this ventilation kind in device JSON.</summary>
        public const string TheType = nameof(EVentilationType.FanSpeedPercentageControl);

        /// <summary>
        /// Value starts as an empty VentilationValue, MinimalTemperature is 0 and
        /// MaximalTemperature keeps its initializer of 26; all addresses stay null.
        /// </summary>
        public VentilationFanSpeedControlDTO()
        {
            VentilationType = EVentilationType.FanSpeedPercentageControl;
            Value = new VentilationValue();
        }

        public VentilationFanSpeedControlDTO(VentilationFanSpeedControl ventilationFanSpeedControl) :
            base(ventilationFanSpeedControl)
        {
            VentilationType = EVentilationType.FanSpeedPercentageControl;
            // The fan speed write and feedback datapoints are dereferenced directly, so both must
            // exist. The temperature datapoints below use ?. and give a null address when they are
            // absent.
            FanSpeedWriteAddress = ventilationFanSpeedControl.FanSpeedWriteDatapoint.GroupAddress;
            FanSpeedFeedbackAddress = ventilationFanSpeedControl.FanSpeedFeedbackDatapoint.GroupAddress;

            VentilationTemperatureWriteAddress = ventilationFanSpeedControl.TemperatureWriteDatapoint?.GroupAddress;
            VentilationTemperatureFeedbackAddress = ventilationFanSpeedControl.TemperatureFeedbackDatapoint?.GroupAddress;
            RoomTemperatureAddress = ventilationFanSpeedControl.RoomTemperatureFeedbackDatapoint?.GroupAddress;
            FanSpeedLevel1Value = ventilationFanSpeedControl.FanSpeedLevel1Value;
            FanSpeedLevel2Value = ventilationFanSpeedControl.FanSpeedLevel2Value;
            FanSpeedLevel3Value = ventilationFanSpeedControl.FanSpeedLevel3Value;
            MinimalTemperature = ventilationFanSpeedControl.MinimalTemperature;
            MaximalTemperature = ventilationFanSpeedControl.MaximalTemperature;
            Value = ventilationFanSpeedControl.Value;
        }

        public string FanSpeedWriteAddress { get; set; }
        public string FanSpeedFeedbackAddress { get; set; }
        public string VentilationTemperatureWriteAddress { get; set; }
        public string VentilationTemperatureFeedbackAddress { get; set; }
        public string RoomTemperatureAddress { get; set; }

        public int FanSpeedLevel1Value { get; set; }
        public int FanSpeedLevel2Value { get; set; }
        public int FanSpeedLevel3Value { get; set; }
        public double MinimalTemperature { get; set; }
        /// <summary>
        /// The initializer only takes effect with the parameterless constructor, because the device
        /// constructor overwrites it with the device's own maximum.
        /// </summary>
        public double MaximalTemperature { get; set; } = 26;
    }
}
