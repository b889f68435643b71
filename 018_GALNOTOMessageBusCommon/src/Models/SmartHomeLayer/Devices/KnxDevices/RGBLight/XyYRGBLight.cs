/*
 * Models a KNX colour light driven in CIE xyY. Colour commands are converted to x/y chromaticity
 * and written together with a brightness. Feedback can report brightness alone or colour and
 * brightness in one value. The constructors register the switch, brightness and colour datapoints
 * under roles, HandleTelegram keeps the shared RGBLightValue current and raises a change
 * notification, and Execute sends switch, colour and brightness commands. Because a colour write
 * must carry a brightness, it takes that brightness from the last reported state.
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
    /// Colour light addressed in CIE xyY (DPT 242.600): colour written as chromaticity, feedback
    /// carries colour and brightness; optional separate brightness (DPT 5.001).
    /// </summary>
    public class XyYRGBLight : KnxRGBLight
    {
        /// <summary>
        /// Shared state; the brightness stored here is reused by every colour write.
        /// </summary>
        private readonly RGBLightValue value = new RGBLightValue();

        public XyYRGBLight(string name, DeviceDatapoint switchWrite, DeviceDatapoint switchFeedback, DeviceDatapoint brightnessWrite, DeviceDatapoint brightnessFeedback,
                           DeviceDatapoint colorWrite, DeviceDatapoint colorAndBrightnessFeedback, ITelegramsSender telegramsSender)
            : base(name, telegramsSender)
        {
            Add(this, switchWrite, EDatapointRole.SwitchWrite);
            Add(this, switchFeedback, EDatapointRole.SwitchFeedback);
            Add(this, brightnessWrite, EDatapointRole.BrightnessWrite);
            Add(this, brightnessFeedback, EDatapointRole.BrightnessFeedback);
            Add(this, colorWrite, EDatapointRole.ColorWrite);
            Add(this, colorAndBrightnessFeedback, EDatapointRole.ColorAndBrightnessFeedback);
        }

        public XyYRGBLight(XyYRGBLightDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Add(this, dto.SwitchWriteAddress, new DPTSwitch(), false, EDatapointRole.SwitchWrite);
            Add(this, dto.SwitchFeedbackAddress, new DPTSwitch(), true, EDatapointRole.SwitchFeedback);
            Add(this, dto.BrightnessWriteAddress, new DPTScaling(), false, EDatapointRole.BrightnessWrite);
            Add(this, dto.BrightnessFeedbackAddress, new DPTScaling(), true, EDatapointRole.BrightnessFeedback);
            Add(this, dto.ColorWriteAddress, new DPTColourxyY(), false, EDatapointRole.ColorWrite);
            // The DTO's colour feedback address is registered under the combined
            // colour-and-brightness role, the one HandleTelegram checks for colour.
            Add(this, dto.ColorFeedbackAddress, new DPTColourxyY(), true, EDatapointRole.ColorAndBrightnessFeedback);
        }

        [JsonIgnore] public DeviceDatapoint SwitchWriteDatapoint => Get(this, EDatapointRole.SwitchWrite);
        [JsonIgnore] public DeviceDatapoint SwitchFeedbackDatapoint => Get(this, EDatapointRole.SwitchFeedback);
        [JsonIgnore] public DeviceDatapoint BrightnessWriteDatapoint => Get(this, EDatapointRole.BrightnessWrite);
        [JsonIgnore] public DeviceDatapoint BrightnessFeedbackDatapoint => Get(this, EDatapointRole.BrightnessFeedback);
        [JsonIgnore] public DeviceDatapoint ColorWriteDatapoint => Get(this, EDatapointRole.ColorWrite);
        [JsonIgnore] public DeviceDatapoint ColorAndBrightnessFeedbackDatapoint => Get(this, EDatapointRole.ColorAndBrightnessFeedback);

        public override RGBLightValue Value => value;

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;

        public static bool IsXyYChannelRGBLight(EpdFunction function) => HasWritable(function, DPTColourxyY.IDENTIFIER);

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (Takes(telegram, SwitchFeedbackDatapoint))
                value.IsOn = Bit(telegram);
            else if (Takes(telegram, BrightnessFeedbackDatapoint))
                value.Brightness = ((DPTScaling)BrightnessFeedbackDatapoint.DatapointType).GetValue();
            else if (Takes(telegram, ColorAndBrightnessFeedbackDatapoint))
            {
                // Read from the feedback datapoint's own DPTColourxyY instance; FromXy turns the
                // chromaticity back into an RGB colour, and the brightness in the same value
                // overwrites any earlier brightness feedback.
                var xyY = ((DPTColourxyY)ColorAndBrightnessFeedbackDatapoint.DatapointType).GetValue();
                value.Color = FromXy(xyY.X, xyY.Y);
                value.Brightness = xyY.Brightness;
            }
            else
                return;
            OnValueChanged(nameof(Value));
        }

        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                case EAction.On:
                case EAction.Off:
                    return telegramsSender.SendCommand(SwitchWriteDatapoint.GroupAddress, command.Action.ToString(), SwitchWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                case EAction.Color:
                    if (!TryParseColor(command.Parameter, out var color))
                        return false;
                    var (x, y) = ToXy(color);
                    var type = new DPTColourxyY();
                    // Keeps the last reported brightness, or uses 100 when it is 0 or not yet
                    // known, so a colour change on a light reported at 0 is written at brightness
                    // 100.
                    type.SetValue(new DPTColourxyYValue { X = x, Y = y, Brightness = value.Brightness > 0 ? value.Brightness : 100 });
                    // Encoded by a fresh instance and sent raw, so the registered feedback type
                    // keeps its decoded state.
                    return telegramsSender.SendRawCommand(ColorWriteDatapoint.GroupAddress, type.GetData(), KnxCommandType.Write);
                case EAction.Brightness:
                    // Unlike SingleChannelRGBLight there is no fallback through the colour:
                    // without a brightness write datapoint the command fails.
                    if (BrightnessWriteDatapoint == null || !TryParsePercent(command.Parameter, out var percent))
                        return false;
                    return telegramsSender.SendCommand(BrightnessWriteDatapoint.GroupAddress, Invariant(percent), BrightnessWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                default:
                    return false;
            }
        }
    }
}
