/*
 * Flattens a MultiChannelRGBLight into a DTO that holds one group address string per colour
 * channel and datapoint role, plus a flag for a separate white channel. The mapping constructor
 * looks up each role in the light's Datapoints list. The red, green and blue switch and brightness
 * roles must each appear exactly once. The dimming roles and every white role may be absent, which
 * leaves their property null. The parameterless constructor builds an empty multi-channel light
 * with a fresh RGBLightValue and no addresses.
 */
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight
{
    public class MultiChannelRGBLightDTO : RGBLightDTO
    {
        /// <summary>Value of the "Type" property naming this light kind in device JSON.</summary>
        public new const string TheType = nameof(ERGBLightType.MultiChannel);

        /// <summary>
        /// Sets only the light kind and a new default value, so every address property stays null
        /// and SupportSeparateWhiteChannel stays false.
        /// </summary>
        public MultiChannelRGBLightDTO()
        {
            RGBLightType = ERGBLightType.MultiChannel;
            
            Value = new RGBLightValue();
        }

        public MultiChannelRGBLightDTO(MultiChannelRGBLight rgbLight)
            : base(rgbLight)
        {
            // This runs after the base constructor, so the multi-channel kind replaces whatever
            // the base set.
            RGBLightType = ERGBLightType.MultiChannel;

            // Single throws InvalidOperationException when no datapoint, or more than one, carries
            // this role, so a light that lacks any required red, green or blue switch or
            // brightness role cannot be converted.
            RedSwitchWriteAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.RedSwitchWrite).GroupAddress;
            RedSwitchFeedbackAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.RedSwitchFeedback)
                    .GroupAddress;

            // SingleOrDefault returns null when the role is missing, and the null-conditional then
            // turns that into a null address. It still throws if two datapoints share the role.
            DeviceDatapoint redDimmingWriteAddress =
                rgbLight.Datapoints.SingleOrDefault(
                    dp => dp.DatapointRole == EDatapointRole.RedDimmingWrite);
            RedDimmingWriteAddress = redDimmingWriteAddress?.GroupAddress;

            RedBrightnessWriteAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.RedBrightnessWrite)
                    .GroupAddress;
            RedBrightnessFeedbackAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.RedBrightnessFeedback)
                    .GroupAddress;

            GreenSwitchWriteAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.GreenSwitchWrite)
                    .GroupAddress;
            GreenSwitchFeedbackAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.GreenSwitchFeedback)
                    .GroupAddress;

            DeviceDatapoint greenDimmingWriteAddress =
                rgbLight.Datapoints.SingleOrDefault(
                    dp => dp.DatapointRole == EDatapointRole.GreenDimmingWrite);
            GreenDimmingWriteAddress = greenDimmingWriteAddress?.GroupAddress;

            GreenBrightnessWriteAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.GreenBrightnessWrite)
                    .GroupAddress;
            GreenBrightnessFeedbackAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.GreenBrightnessFeedback)
                    .GroupAddress;

            BlueSwitchWriteAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.BlueSwitchWrite)
                    .GroupAddress;
            BlueSwitchFeedbackAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.BlueSwitchFeedback)
                    .GroupAddress;

            DeviceDatapoint blueDimmingWriteAddress =
                rgbLight.Datapoints.SingleOrDefault(
                    dp => dp.DatapointRole == EDatapointRole.BlueDimmingWrite);
            BlueDimmingWriteAddress = blueDimmingWriteAddress?.GroupAddress;

            BlueBrightnessWriteAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.BlueBrightnessWrite)
                    .GroupAddress;
            BlueBrightnessFeedbackAddress =
                rgbLight.Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.BlueBrightnessFeedback)
                    .GroupAddress;

            // Each of the five white roles is looked up on its own, so a light may carry, for
            // example, white switch addresses but no white brightness address.
            DeviceDatapoint whiteSwitchWriteAddress =
                rgbLight.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WhiteSwitchWrite);
            WhiteSwitchWriteAddress = whiteSwitchWriteAddress?.GroupAddress;
            DeviceDatapoint whiteSwitchFeedbackAddress =
                rgbLight.Datapoints.SingleOrDefault(
                    dp => dp.DatapointRole == EDatapointRole.WhiteSwitchFeedback);
            WhiteSwitchFeedbackAddress = whiteSwitchFeedbackAddress?.GroupAddress;

            DeviceDatapoint whiteDimmingWriteAddress =
                rgbLight.Datapoints.SingleOrDefault(
                    dp => dp.DatapointRole == EDatapointRole.WhiteDimmingWrite);
            WhiteDimmingWriteAddress = whiteDimmingWriteAddress?.GroupAddress;

            DeviceDatapoint whiteBrightnessWriteAddress =
                rgbLight.Datapoints.SingleOrDefault(
                    dp => dp.DatapointRole == EDatapointRole.WhiteBrightnessWrite);
            WhiteBrightnessWriteAddress = whiteBrightnessWriteAddress?.GroupAddress;

            DeviceDatapoint whiteBrightnessFeedbackAddress =
                rgbLight.Datapoints.SingleOrDefault(
                    dp => dp.DatapointRole == EDatapointRole.WhiteBrightnessFeedback);
            WhiteBrightnessFeedbackAddress = whiteBrightnessFeedbackAddress?.GroupAddress;

            // Unlike the parameterless constructor, this takes Value from the source light instead
            // of creating a new RGBLightValue.
            Value = rgbLight.Value;
            // The flag depends only on the white brightness write address. A light with a white
            // switch pair but no white brightness write reports false, and so does one whose white
            // brightness write group address is an empty string.
            SupportSeparateWhiteChannel = string.IsNullOrEmpty(WhiteBrightnessWriteAddress) ? false : true;
        }

        /// <summary>
        /// The mapping constructor always fills this and the other red, green and blue switch and
        /// brightness addresses. They are null only on instances from the parameterless
        /// constructor, unless set later through the setter.
        /// </summary>
        public string RedSwitchWriteAddress { get; set; }
        public string RedSwitchFeedbackAddress { get; set; }
        /// <summary>
        /// Null when the light has no dimming write datapoint for this colour, and the same holds
        /// for the green and blue dimming addresses.
        /// </summary>
        public string RedDimmingWriteAddress { get; set; }
        public string RedBrightnessWriteAddress { get; set; }
        public string RedBrightnessFeedbackAddress { get; set; }

        public string GreenSwitchWriteAddress { get; set; }
        public string GreenSwitchFeedbackAddress { get; set; }
        public string GreenDimmingWriteAddress { get; set; }
        public string GreenBrightnessWriteAddress { get; set; }
        public string GreenBrightnessFeedbackAddress { get; set; }

        public string BlueSwitchWriteAddress { get; set; }
        public string BlueSwitchFeedbackAddress { get; set; }
        public string BlueDimmingWriteAddress { get; set; }
        public string BlueBrightnessWriteAddress { get; set; }
        public string BlueBrightnessFeedbackAddress { get; set; }

        /// <summary>
        /// Any of the five white addresses may be null after mapping.
        /// </summary>
        public string WhiteSwitchWriteAddress { get; set; }
        public string WhiteSwitchFeedbackAddress { get; set; }
        public string WhiteDimmingWriteAddress { get; set; }
        public string WhiteBrightnessWriteAddress { get; set; }
        public string WhiteBrightnessFeedbackAddress { get; set; }
        /// <summary>
        /// The setter is public, so once this is assigned directly it need not agree with
        /// WhiteBrightnessWriteAddress.
        /// </summary>
        public bool SupportSeparateWhiteChannel { get; set; }
    }
}
