/*
 * Turns a KNX RGB light controlled by hue, saturation and brightness into a transport object. The
 * object holds group address strings for the switch, hue, saturation, brightness and optional
 * white channels, plus the light's current value. The parameterless constructor leaves every
 * address null and creates an empty RGBLightValue. The other constructor runs the base constructor
 * first and then copies each address from the matching datapoint of the given light.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight
{
    public class HSVRGBLightDTO : RGBLightDTO
    {
        /// <summary>Value of the "Type" property naming this light kind in device JSON.</summary>
        public new const string TheType = nameof(ERGBLightType.HSV);

        public HSVRGBLightDTO()
        {
            RGBLightType = ERGBLightType.HSV;
            Value = new RGBLightValue();
        }

        /// <summary>
        /// The switch, hue, saturation and brightness write and feedback datapoints are read
        /// directly, so a light lacking any of them throws NullReferenceException. Only the three
        /// dimming datapoints and the two white datapoints may be null; their addresses then stay
        /// null.
        /// </summary>
        public HSVRGBLightDTO(HSVRGBLight rgbLight) : base(rgbLight)
        {
            // This runs after the base constructor, so this value is the type the DTO ends up
            // with.
            RGBLightType = ERGBLightType.HSV;
            SwitchFeedbackAddress = rgbLight.SwitchFeedbackDatapoint.GroupAddress;
            HueFeedbackAddress = rgbLight.HueFeedbackDatapoint.GroupAddress;
            HueWriteAddress = rgbLight.HueWriteDatapoint.GroupAddress;
            SwitchWriteAddress = rgbLight.SwitchWriteDatapoint.GroupAddress;
            HueDimmingWriteAddress = rgbLight.HueDimmingWriteDatapoint?.GroupAddress;
            SaturationWriteAddress = rgbLight.SaturationWriteDatapoint.GroupAddress;
            SaturationFeedbackAddress = rgbLight.SaturationFeedbackDatapoint.GroupAddress;
            SaturationDimmingWriteAddress = rgbLight.SaturationDimmingWriteDatapoint?.GroupAddress;
            BrightnessWriteAddress = rgbLight.BrightnessWriteDatapoint.GroupAddress;
            BrightnessFeedbackAddress = rgbLight.BrightnessFeedbackDatapoint.GroupAddress;
            DimmingWriteAddress = rgbLight.BrightnessDimmingWriteDatapoint?.GroupAddress;
            if (rgbLight.WhiteWriteDatapoint != null)
            {
                WhiteWriteAddress = rgbLight.WhiteWriteDatapoint.GroupAddress;
            }
            if (rgbLight.WhiteFeedbackDatapoint != null)
            {
                WhiteFeedbackAddress = rgbLight.WhiteFeedbackDatapoint.GroupAddress;
            }
            // Takes the light's current value as it is, rather than the empty RGBLightValue the
            // parameterless constructor creates.
            Value = rgbLight.Value;
        }

        public string SwitchWriteAddress { get; set; }
        public string SwitchFeedbackAddress { get; set; }

        public string HueWriteAddress { get; set; }
        public string HueFeedbackAddress { get; set; }
        public string HueDimmingWriteAddress { get; set; }

        public string SaturationWriteAddress { get; set; }
        public string SaturationFeedbackAddress { get; set; }
        public string SaturationDimmingWriteAddress { get; set; }

        public string BrightnessWriteAddress { get; set; }
        public string BrightnessFeedbackAddress { get; set; }
        /// <summary>
        /// Filled from BrightnessDimmingWriteDatapoint. It is null when the light has none.
        /// </summary>
        public string DimmingWriteAddress { get; set; }

        public string WhiteWriteAddress { get; set; }
        public string WhiteFeedbackAddress { get; set; }
    }
}
