/*
 * Models a colour light that is written through one RGB datapoint but reports red, green and blue
 * as separate percentage feedbacks. Datapoints are attached by role either from supplied objects
 * or from DTO addresses, and RGBLightDatapoints.Add skips empty addresses. HandleTelegram finds
 * the first feedback datapoint whose group address matches, lets its type decode the payload, and
 * copies the decoded value into the single RGBLightValue returned by Value. It then notifies
 * listeners. Execute turns commands into writes on the switch, colour, brightness and white
 * datapoints. It returns the sender's result, or false when parsing fails or a required datapoint
 * is absent.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using static GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight.RGBLightDatapoints;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight
{
    /// <summary>
    /// Colour light written through one RGB datapoint (DPT 232.600) that reports red, green and blue
    /// as separate brightness feedbacks (DPT 5.001); switch, optional dimming, brightness and white.
    /// </summary>
    public class MultiChannelFeedbackRGBLight : KnxRGBLight
    {
        /// <summary>
        /// A single instance is created once and changed in place by every telegram. Color is
        /// created up front so HandleTelegram can set R, G and B without a null check.
        /// </summary>
        private readonly RGBLightValue value = new RGBLightValue { Color = new RGBColor() };

        /// <summary>
        /// The parameter order differs from the order of the Add calls; roles come from the calls,
        /// not from positions. Null arguments are skipped.
        /// </summary>
        public MultiChannelFeedbackRGBLight(string name, DeviceDatapoint switchWrite, DeviceDatapoint switchFeedback, DeviceDatapoint colorWrite,
                                            DeviceDatapoint redFeedback, DeviceDatapoint whiteWrite, DeviceDatapoint whiteFeedback,
                                            DeviceDatapoint dimmingWrite, DeviceDatapoint brightnessWrite, DeviceDatapoint brightnessFeedback,
                                            DeviceDatapoint greenFeedback, DeviceDatapoint blueFeedback, ITelegramsSender telegramsSender)
            : base(name, telegramsSender)
        {
            Add(this, switchWrite, EDatapointRole.SwitchWrite);
            Add(this, switchFeedback, EDatapointRole.SwitchFeedback);
            Add(this, colorWrite, EDatapointRole.ColorWrite);
            Add(this, redFeedback, EDatapointRole.RedFeedback);
            Add(this, greenFeedback, EDatapointRole.GreenFeedback);
            Add(this, blueFeedback, EDatapointRole.BlueFeedback);
            Add(this, whiteWrite, EDatapointRole.WhiteWrite);
            Add(this, whiteFeedback, EDatapointRole.WhiteFeedback);
            Add(this, dimmingWrite, EDatapointRole.DimmingWrite);
            Add(this, brightnessWrite, EDatapointRole.BrightnessWrite);
            Add(this, brightnessFeedback, EDatapointRole.BrightnessFeedback);
        }

        /// <summary>
        /// Each role gets a fixed type: DPTSwitch for switching, DPTColourRGB for the colour write,
        /// DPTControlDimming for dimming, and DPTScaling for channels, white and brightness. The
        /// feedback flag is true only for feedback roles.
        /// </summary>
        public MultiChannelFeedbackRGBLight(MultiChannelFeedbackRGBLightDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Add(this, dto.SwitchWriteAddress, new DPTSwitch(), false, EDatapointRole.SwitchWrite);
            Add(this, dto.SwitchFeedbackAddress, new DPTSwitch(), true, EDatapointRole.SwitchFeedback);
            Add(this, dto.ColorWriteAddress, new DPTColourRGB(), false, EDatapointRole.ColorWrite);
            Add(this, dto.RedFeedbackAddress, new DPTScaling(), true, EDatapointRole.RedFeedback);
            Add(this, dto.GreenFeedbackAddress, new DPTScaling(), true, EDatapointRole.GreenFeedback);
            Add(this, dto.BlueFeedbackAddress, new DPTScaling(), true, EDatapointRole.BlueFeedback);
            Add(this, dto.WhiteWriteAddress, new DPTScaling(), false, EDatapointRole.WhiteWrite);
            Add(this, dto.WhiteFeedbackAddress, new DPTScaling(), true, EDatapointRole.WhiteFeedback);
            Add(this, dto.DimmingWriteAddress, new DPTControlDimming(), false, EDatapointRole.DimmingWrite);
            Add(this, dto.BrightnessWriteAddress, new DPTScaling(), false, EDatapointRole.BrightnessWrite);
            Add(this, dto.BrightnessFeedbackAddress, new DPTScaling(), true, EDatapointRole.BrightnessFeedback);
        }

        /// <summary>
        /// These are looked up by role on every access and are null when the role was never added.
        /// </summary>
        [JsonIgnore] public DeviceDatapoint SwitchWriteDatapoint => Get(this, EDatapointRole.SwitchWrite);
        [JsonIgnore] public DeviceDatapoint SwitchFeedbackDatapoint => Get(this, EDatapointRole.SwitchFeedback);
        [JsonIgnore] public DeviceDatapoint ColorWriteDatapoint => Get(this, EDatapointRole.ColorWrite);
        [JsonIgnore] public DeviceDatapoint RedFeedbackDatapoint => Get(this, EDatapointRole.RedFeedback);
        [JsonIgnore] public DeviceDatapoint GreenFeedbackDatapoint => Get(this, EDatapointRole.GreenFeedback);
        [JsonIgnore] public DeviceDatapoint BlueFeedbackDatapoint => Get(this, EDatapointRole.BlueFeedback);
        [JsonIgnore] public DeviceDatapoint WhiteWriteDatapoint => Get(this, EDatapointRole.WhiteWrite);
        [JsonIgnore] public DeviceDatapoint WhiteFeedbackDatapoint => Get(this, EDatapointRole.WhiteFeedback);
        [JsonIgnore] public DeviceDatapoint DimmingWriteDatapoint => Get(this, EDatapointRole.DimmingWrite);
        [JsonIgnore] public DeviceDatapoint BrightnessWriteDatapoint => Get(this, EDatapointRole.BrightnessWrite);
        [JsonIgnore] public DeviceDatapoint BrightnessFeedbackDatapoint => Get(this, EDatapointRole.BrightnessFeedback);

        public override RGBLightValue Value => value;

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;

        /// <summary>
        /// Classifies a function as this kind of light when it has a writable RGB datapoint and
        /// transmitting scaling datapoints named for red, green and blue. MultiChannelRGBLight
        /// requires the opposite, no writable RGB datapoint.
        /// </summary>
        public static bool IsMultiChannelFeedbackRGBLight(EpdFunction function) => HasWritable(function, DPTColourRGB.IDENTIFIER) && HasColourChannels(function, true);

        /// <summary>
        /// Maps a percentage from 0..100 to 0..255. 100 gives 255. 50 gives 127.5, which
        /// Math.Round's default rounding to even turns into 128.
        /// </summary>
        private static int Channel(DeviceDatapoint datapoint) => (int)System.Math.Round(((DPTScaling)datapoint.DatapointType).GetValue() * 255 / 100);

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // Each Takes call decodes the payload into its datapoint before GetValue reads it, and
            // the first match wins. The DPTScaling casts rely on the feedback datapoints having
            // that type, which the DTO constructor ensures.
            if (Takes(telegram, SwitchFeedbackDatapoint))
                value.IsOn = Bit(telegram);
            else if (Takes(telegram, RedFeedbackDatapoint))
                value.Color.R = Channel(RedFeedbackDatapoint);
            else if (Takes(telegram, GreenFeedbackDatapoint))
                value.Color.G = Channel(GreenFeedbackDatapoint);
            else if (Takes(telegram, BlueFeedbackDatapoint))
                value.Color.B = Channel(BlueFeedbackDatapoint);
            else if (Takes(telegram, WhiteFeedbackDatapoint))
                value.WhiteBrightness = ((DPTScaling)WhiteFeedbackDatapoint.DatapointType).GetValue();
            else if (Takes(telegram, BrightnessFeedbackDatapoint))
                value.Brightness = ((DPTScaling)BrightnessFeedbackDatapoint.DatapointType).GetValue();
            else
                return;
            // This runs only when one of the feedbacks matched; unrelated telegrams return early
            // without notifying.
            OnValueChanged(nameof(Value));
        }

        /// <summary>
        /// The sender's result is passed straight through. Unknown actions return false.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                case EAction.On:
                case EAction.Off:
                    // The switch value is sent as the action's name text, "On" or "Off", together
                    // with the write datapoint's type ID.
                    return telegramsSender.SendCommand(SwitchWriteDatapoint.GroupAddress, command.Action.ToString(), SwitchWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                case EAction.Color:
                    // The parameter is parsed through ColorTranslator. The colour is encoded by
                    // DPTColourRGB and sent as raw bytes instead of text.
                    if (!TryParseColor(command.Parameter, out var color))
                        return false;
                    var type = new DPTColourRGB();
                    type.SetValue(new DPTColourRGBType { R = color.R, G = color.G, B = color.B });
                    return telegramsSender.SendRawCommand(ColorWriteDatapoint.GroupAddress, type.GetData(), KnxCommandType.Write);
                case EAction.Brightness:
                    // A missing brightness write or an unparsable parameter returns false. The
                    // value is clamped to 0..100 and sent as invariant text, so 42.5 goes out as
                    // "42.5".
                    if (BrightnessWriteDatapoint == null || !TryParsePercent(command.Parameter, out var percent))
                        return false;
                    return telegramsSender.SendCommand(BrightnessWriteDatapoint.GroupAddress, Invariant(percent), BrightnessWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                case EAction.WhiteBrightness:
                    // White brightness follows the same parse, clamp and invariant-text path as
                    // brightness.
                    if (WhiteWriteDatapoint == null || !TryParsePercent(command.Parameter, out var white))
                        return false;
                    return telegramsSender.SendCommand(WhiteWriteDatapoint.GroupAddress, Invariant(white), WhiteWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                default:
                    return false;
            }
        }
    }
}
