/*
 * Turns a KNX RGB light into a transport object of group address strings plus its current value.
 * The light writes color through one datapoint and reports red, green and blue on separate
 * feedback datapoints. The parameterless constructor gives null addresses and an empty
 * RGBLightValue. The other constructor runs the base constructor and then copies each address from
 * the light, skipping the optional datapoints that are absent.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight
{
    public class MultiChannelFeedbackRGBLightDTO : RGBLightDTO
    {
        /// <summary>Value of the "Type" property naming this light kind in device JSON.</summary>
        public new const string TheType = nameof(ERGBLightType.MultiChannelFeedback);

        public MultiChannelFeedbackRGBLightDTO()
        {
            RGBLightType = ERGBLightType.MultiChannelFeedback;
            Value = new RGBLightValue();
        }

        /// <summary>
        /// The switch, color and three per-channel feedback datapoints are read without null
        /// checks, so they must be present. Dimming, brightness write, brightness feedback, white
        /// write and white feedback are optional and leave their addresses null when missing.
        /// </summary>
        public MultiChannelFeedbackRGBLightDTO(MultiChannelFeedbackRGBLight rgbLight) : base(rgbLight)
        {
            RGBLightType = ERGBLightType.MultiChannelFeedback;
            SwitchWriteAddress = rgbLight.SwitchWriteDatapoint.GroupAddress;
            SwitchFeedbackAddress = rgbLight.SwitchFeedbackDatapoint.GroupAddress;
            if (rgbLight.DimmingWriteDatapoint != null)
            {
                DimmingWriteAddress = rgbLight.DimmingWriteDatapoint.GroupAddress;
            }

            if (rgbLight.BrightnessWriteDatapoint != null)
            {
                BrightnessWriteAddress = rgbLight.BrightnessWriteDatapoint.GroupAddress;
            }
            
            if (rgbLight.BrightnessFeedbackDatapoint != null)
            {
                BrightnessFeedbackAddress = rgbLight.BrightnessFeedbackDatapoint.GroupAddress;
            }
            if (rgbLight.WhiteWriteDatapoint != null)
            {
                WhiteWriteAddress = rgbLight.WhiteWriteDatapoint.GroupAddress;
            }

            if (rgbLight.WhiteFeedbackDatapoint != null)
            {
                WhiteFeedbackAddress = rgbLight.WhiteFeedbackDatapoint.GroupAddress;
            }
            // Color is written through a single address but read back through three, so there is
            // no color feedback address to pair with this one.
            ColorWriteAddress = rgbLight.ColorWriteDatapoint.GroupAddress;
            RedFeedbackAddress = rgbLight.RedFeedbackDatapoint.GroupAddress;
            GreenFeedbackAddress = rgbLight.GreenFeedbackDatapoint.GroupAddress;
            BlueFeedbackAddress = rgbLight.BlueFeedbackDatapoint.GroupAddress;
            // The light's value is taken as it is, with no fresh RGBLightValue created here.
            Value = rgbLight.Value;
        }

        public string SwitchWriteAddress { get; set; }
        public string SwitchFeedbackAddress { get; set; }
        /// <summary>
        /// Copied from DimmingWriteDatapoint, which is a separate optional datapoint from the
        /// brightness write datapoint.
        /// </summary>
        public string DimmingWriteAddress { get; set; }
        public string BrightnessWriteAddress { get; set; }
        public string BrightnessFeedbackAddress { get; set; }
        public string ColorWriteAddress { get; set; }
        public string RedFeedbackAddress { get; set; }
        public string GreenFeedbackAddress { get; set; }
        public string BlueFeedbackAddress { get; set; }
        public string WhiteWriteAddress { get; set; }
        public string WhiteFeedbackAddress { get; set; }
    }
}
