/*
 * Flattens a single-channel KNX RGBW light into switch and color group address strings plus its
 * current value. It has no dimming or brightness addresses. Both constructors set RGBLightType to
 * the RGBW kind.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight
{
    public class SingleChannelRGBWLightDTO : RGBLightDTO
    {
        /// <summary>Value of the "Type" property naming this light kind in device JSON.</summary>
        public new const string TheType = nameof(ERGBLightType.SingleChannelRGBW);

        public SingleChannelRGBWLightDTO()
        {
            this.RGBLightType = ERGBLightType.SingleChannelRGBW;
            this.Value = new RGBLightValue();
        }

        /// <summary>
        /// All four switch and color datapoints are read without null checks, so each must be
        /// present on the light.
        /// </summary>
        public SingleChannelRGBWLightDTO(SingleChannelRGBWLight rgbLight) : base(rgbLight)
        {
            this.RGBLightType = ERGBLightType.SingleChannelRGBW;

            this.SwitchWriteAddress = rgbLight.SwitchWriteDatapoint.GroupAddress;
            this.SwitchFeedbackAddress = rgbLight.SwitchFeedbackDatapoint.GroupAddress;
            this.ColorWriteAddress = rgbLight.ColorWriteDatapoint.GroupAddress;
            this.ColorFeedbackAddress = rgbLight.ColorFeedbackDatapoint.GroupAddress;
            this.Value = rgbLight.Value;
        }
        
        public string SwitchWriteAddress { get; set; }
        public string SwitchFeedbackAddress { get; set; }
        public string ColorWriteAddress { get; set; }
        public string ColorFeedbackAddress { get; set; }
    }
}
