using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    /// <summary>
    /// Model that carries a dimmable light's state and bus addresses to the API, with optional
    /// tunable white support.
    /// </summary>
    public class LightDimmingDTO : SmartHomeDeviceDTO
    {
        /// <summary>
        /// Property represening type of dimming light
        /// </summary>
        public EDeviceFamily DeviceFamilyType;

        /// <summary>
        /// Write address for switch on/off
        /// </summary>
        public string SwitchWriteAddress { get; set; }

        /// <summary>
        /// Feedback address for switch on/off
        /// </summary>
        public string SwitchFeedbackAddress { get; set; }

        /// <summary>
        /// Write address for relative dimming
        /// </summary>
        public string DimmingWriteAddress { get; set; }

        /// <summary>
        /// Write address for absolute dimming
        /// </summary>
        public string BrightnessWriteAddress { get; set; }

        /// <summary>
        /// Feedback address for absolute dimming
        /// </summary>
        public string BrightnessFeedbackAddress { get; set; }

        /// <summary>
        /// Write address for color temperature
        /// </summary>
        public string ColourTemperatureWriteAddress { get; set; }

        /// <summary>
        /// Feedback address for color temperature
        /// </summary>
        public string ColourTemperatureFeedbackAddress { get; set; }

        /// <summary>
        /// Flag which represents if light has a color temperature write datapoint
        /// </summary>
        public bool IsTunableWhite { get; set; } = false;

        /// <summary>
        /// Flag which represents if color temperature is in percentage
        /// </summary>
        public bool IsInPercentage { get; set; }

        /// <summary>
        /// Parameterless constructor; Value starts as an empty DimmingValue so it is never null.
        /// </summary>
        public LightDimmingDTO() : base()
        {
            Value = new DimmingValue();
        }

        /// <summary>
        /// The switch, brightness and dimming datapoints are required and read without null checks.
        /// The colour temperature datapoints are optional and leave their addresses null when
        /// missing.
        /// </summary>
        public LightDimmingDTO(KnxLightDimming lightDimming) : base(lightDimming)
        {
            SwitchWriteAddress = lightDimming.SwitchWriteDatapoint.GroupAddress;
            BrightnessFeedbackAddress = lightDimming.BrightnesFeedbackDatapoint.GroupAddress;
            SwitchFeedbackAddress = lightDimming.SwitchFeedbackDatapoint.GroupAddress;
            BrightnessWriteAddress = lightDimming.BrightnessWriteDatapoint.GroupAddress;
            DimmingWriteAddress = lightDimming.DimmingWriteDatapoint.GroupAddress;
            ColourTemperatureWriteAddress = lightDimming.ColourTemperatureWriteDatapoint?.GroupAddress;
            ColourTemperatureFeedbackAddress = lightDimming.ColourTemperatureFeedbackDatapoint?.GroupAddress;
            Value = lightDimming.Value;
            // A light counts as tunable white only when it has a colour temperature write
            // datapoint; a feedback datapoint alone is not enough.
            IsTunableWhite = lightDimming.ColourTemperatureWriteDatapoint != null;
            // IsInPercentage is read only for tunable white lights; otherwise it stays false.
            if (IsTunableWhite)
            {
                // The percentage flag is true only when the write datapoint's type id is exactly
                // "5.001" or "DPST-240-900". Any other type id leaves it false.
                IsInPercentage = (lightDimming.ColourTemperatureWriteDatapoint.DatapointType.ID == "5.001"
                    || lightDimming.ColourTemperatureWriteDatapoint.DatapointType.ID == "DPST-240-900");
            }
        }
    }
}
