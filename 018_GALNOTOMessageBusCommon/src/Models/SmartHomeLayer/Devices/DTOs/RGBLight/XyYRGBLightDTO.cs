/*
 * Flattens a KNX light controlled in the xyY color space into group address strings for switch,
 * color and brightness, plus its current value. Both constructors set RGBLightType to the xyY
 * kind. A new object gets an empty RGBLightValue.
 */
using System.Xml.Serialization;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight
{
    public class XyYRGBLightDTO : RGBLightDTO
    {
        /// <summary>Value of the "Type" property naming this light kind in device JSON.</summary>
        public new const string TheType = nameof(ERGBLightType.XyYRGB);

        public XyYRGBLightDTO()
        {
            this.RGBLightType = ERGBLightType.XyYRGB;
            this.Value = new RGBLightValue();
        }

        /// <summary>
        /// Switch write, switch feedback, color write and the combined color-and-brightness
        /// feedback datapoints are read without null checks, so the light must have all of them.
        /// </summary>
        public XyYRGBLightDTO(XyYRGBLight rgbLight) : base(rgbLight)
        {
            this.RGBLightType = ERGBLightType.XyYRGB;

            this.SwitchWriteAddress = rgbLight.SwitchWriteDatapoint.GroupAddress;
            this.SwitchFeedbackAddress = rgbLight.SwitchFeedbackDatapoint.GroupAddress;
            this.ColorWriteAddress = rgbLight.ColorWriteDatapoint.GroupAddress;
            // The color feedback address comes from the datapoint that reports color and
            // brightness together. BrightnessFeedbackAddress below is a separate, optional
            // address.
            this.ColorFeedbackAddress = rgbLight.ColorAndBrightnessFeedbackDatapoint.GroupAddress;
            // Both brightness addresses are optional and stay null when the light has no such
            // datapoint.
            if(rgbLight.BrightnessWriteDatapoint != null)
                this.BrightnessWriteAddress = rgbLight.BrightnessWriteDatapoint.GroupAddress;
            if (rgbLight.BrightnessFeedbackDatapoint != null)
                this.BrightnessFeedbackAddress = rgbLight.BrightnessFeedbackDatapoint.GroupAddress;
            this.Value = rgbLight.Value;
        }
        
        public string SwitchWriteAddress { get; set; }
        public string SwitchFeedbackAddress { get; set; }
        public string BrightnessWriteAddress { get; set; }
        public string BrightnessFeedbackAddress { get; set; }
        public string ColorWriteAddress { get; set; } 
        public string ColorFeedbackAddress { get; set; }
    }
}
