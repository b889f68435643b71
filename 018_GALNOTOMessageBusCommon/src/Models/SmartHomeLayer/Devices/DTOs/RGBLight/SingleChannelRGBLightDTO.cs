/*
 * Flattens a single-channel KNX RGB light into group address strings for switch, dimming, color
 * and brightness, plus its current value. Both constructors set RGBLightType. A new object gets an
 * empty RGBLightValue, while a mapped one copies the device value.
 */
using System.Xml.Serialization;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight
{
    public class SingleChannelRGBLightDTO : RGBLightDTO
    {
        public SingleChannelRGBLightDTO()
        {
            this.RGBLightType = ERGBLightType.SingleChannelRGB;
            this.Value = new RGBLightValue();
        }

        /// <summary>
        /// The switch and color write and feedback datapoints are read without null checks, so the
        /// light must have all four. Dimming write and brightness write are optional and leave
        /// their addresses null when missing.
        /// </summary>
        public SingleChannelRGBLightDTO(SingleChannelRGBLight rgbLight) : base(rgbLight)
        {
            this.RGBLightType = ERGBLightType.SingleChannelRGB;

            this.SwitchWriteAddress = rgbLight.SwitchWriteDatapoint.GroupAddress;
            this.SwitchFeedbackAddress = rgbLight.SwitchFeedbackDatapoint.GroupAddress;

            // Only the write side of dimming is carried; there is no dimming feedback address.
            if (rgbLight.DimmingWriteDatapoint != null)
                this.DimmingWriteAddress = rgbLight.DimmingWriteDatapoint.GroupAddress;
            this.Value = rgbLight.Value;

            this.ColorWriteAddress = rgbLight.ColorWriteDatapoint.GroupAddress;
            this.ColorFeedbackAddress = rgbLight.ColorFeedbackDatapoint.GroupAddress;
            if (rgbLight.BrightnessWriteDatapoint != null)
                this.BrightnessWriteAddress = rgbLight.BrightnessWriteDatapoint.GroupAddress;
        }

        public string SwitchWriteAddress { get; set; }
        public string SwitchFeedbackAddress { get; set; }
        public string DimmingWriteAddress { get; set; }
        public string ColorWriteAddress { get; set; }
        public string ColorFeedbackAddress { get; set; }
        public string BrightnessWriteAddress { get; set; }
    }
}
