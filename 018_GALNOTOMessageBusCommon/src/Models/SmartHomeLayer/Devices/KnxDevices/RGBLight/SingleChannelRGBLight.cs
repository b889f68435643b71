/*
 * Models a KNX colour light whose colour travels as a single RGB value. Either constructor
 * registers the switch, colour and dimming datapoints under roles, and the role properties look
 * them up again. HandleTelegram folds switch and colour feedback into the shared RGBLightValue and
 * raises a change notification. Execute turns On/Off, Color and Brightness commands into telegrams
 * through the inherited sender. Brightness uses the absolute brightness datapoint when one exists
 * and otherwise rescales the last reported colour, so that path depends on colour feedback having
 * arrived first.
 */
using System.Drawing;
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
    /// Colour light with one RGB datapoint (DPT 232.600) for colour and feedback, a switch, and
    /// optional relative (DPT 3.007) and absolute (DPT 5.001) dimming.
    /// </summary>
    public class SingleChannelRGBLight : KnxRGBLight
    {
        /// <summary>
        /// Single state object returned by Value; HandleTelegram mutates it in place rather than
        /// replacing it, and Execute reads its last colour back.
        /// </summary>
        private readonly RGBLightValue value = new RGBLightValue();

        public SingleChannelRGBLight(string name, DeviceDatapoint switchWrite, DeviceDatapoint switchFeedback, DeviceDatapoint colorWrite, DeviceDatapoint colorFeedback,
                                     DeviceDatapoint dimmingWrite, DeviceDatapoint brightnessWrite, ITelegramsSender telegramsSender)
            : base(name, telegramsSender)
        {
            Add(this, switchWrite, EDatapointRole.SwitchWrite);
            Add(this, switchFeedback, EDatapointRole.SwitchFeedback);
            Add(this, colorWrite, EDatapointRole.ColorWrite);
            Add(this, colorFeedback, EDatapointRole.ColorFeedback);
            Add(this, dimmingWrite, EDatapointRole.DimmingWrite);
            Add(this, brightnessWrite, EDatapointRole.BrightnessWrite);
        }

        public SingleChannelRGBLight(SingleChannelRGBLightDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            // Each datapoint gets its own DPT instance, with the bool true only for the two
            // feedback roles; HandleTelegram later reads the decoded colour out of the feedback
            // datapoint's instance.
            Add(this, dto.SwitchWriteAddress, new DPTSwitch(), false, EDatapointRole.SwitchWrite);
            Add(this, dto.SwitchFeedbackAddress, new DPTSwitch(), true, EDatapointRole.SwitchFeedback);
            Add(this, dto.ColorWriteAddress, new DPTColourRGB(), false, EDatapointRole.ColorWrite);
            Add(this, dto.ColorFeedbackAddress, new DPTColourRGB(), true, EDatapointRole.ColorFeedback);
            Add(this, dto.DimmingWriteAddress, new DPTControlDimming(), false, EDatapointRole.DimmingWrite);
            Add(this, dto.BrightnessWriteAddress, new DPTScaling(), false, EDatapointRole.BrightnessWrite);
        }

        [JsonIgnore] public DeviceDatapoint SwitchWriteDatapoint => Get(this, EDatapointRole.SwitchWrite);
        [JsonIgnore] public DeviceDatapoint SwitchFeedbackDatapoint => Get(this, EDatapointRole.SwitchFeedback);
        [JsonIgnore] public DeviceDatapoint ColorWriteDatapoint => Get(this, EDatapointRole.ColorWrite);
        [JsonIgnore] public DeviceDatapoint ColorFeedbackDatapoint => Get(this, EDatapointRole.ColorFeedback);
        [JsonIgnore] public DeviceDatapoint DimmingWriteDatapoint => Get(this, EDatapointRole.DimmingWrite);
        [JsonIgnore] public DeviceDatapoint BrightnessWriteDatapoint => Get(this, EDatapointRole.BrightnessWrite);

        public override RGBLightValue Value => value;

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;

        public static bool IsSingleChannelRGBLight(EpdFunction function) => HasWritable(function, DPTColourRGB.IDENTIFIER) && !HasColourChannels(function, true);

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // Switch feedback is tested first, so if Takes accepts a telegram for both feedback
            // datapoints only IsOn changes.
            if (Takes(telegram, SwitchFeedbackDatapoint))
                value.IsOn = Bit(telegram);
            else if (Takes(telegram, ColorFeedbackDatapoint))
            {
                // No payload is passed here: the colour is read from the feedback datapoint's own
                // DPTColourRGB instance, and the cast requires that datapoint to carry exactly
                // that type.
                var rgb = ((DPTColourRGB)ColorFeedbackDatapoint.DatapointType).GetValue();
                value.Color = new RGBColor { R = rgb.R, G = rgb.G, B = rgb.B };
                // Brightness is the strongest channel as a percentage, e.g. R=200, G=100, B=50
                // gives round(200 * 100 / 255.0) = round(78.4) = 78.
                value.Brightness = System.Math.Round(System.Math.Max(rgb.R, System.Math.Max(rgb.G, rgb.B)) * 100 / 255.0);
            }
            else
                return;
            // Reached only when one of the feedback branches ran; unrelated telegrams return above
            // without a notification.
            OnValueChanged(nameof(Value));
        }

        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                case EAction.On:
                case EAction.Off:
                    // The action name itself, "On" or "Off", is the value handed to SendCommand
                    // together with the switch datapoint's DPT ID, and the send result is returned
                    // as the command result.
                    return telegramsSender.SendCommand(SwitchWriteDatapoint.GroupAddress, command.Action.ToString(), SwitchWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                case EAction.Color:
                    if (!TryParseColor(command.Parameter, out var color))
                        return false;
                    return SendColor(color.R, color.G, color.B);
                case EAction.Brightness:
                    if (!TryParsePercent(command.Parameter, out var percent))
                        return false;
                    // An absolute brightness datapoint takes precedence; rescaling the colour
                    // below is only the fallback.
                    if (BrightnessWriteDatapoint != null)
                        return telegramsSender.SendCommand(BrightnessWriteDatapoint.GroupAddress, Invariant(percent), BrightnessWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                    // Without any colour feedback yet, full white is the colour that gets scaled.
                    var current = value.Color ?? new RGBColor { R = 255, G = 255, B = 255 };
                    var scaled = Color.FromArgb(current.R, current.G, current.B).GetRGBForBrightness(percent / 100);
                    return SendColor(scaled.R, scaled.G, scaled.B);
                default:
                    return false;
            }
        }

        private bool SendColor(int r, int g, int b)
        {
            // A fresh DPT instance encodes the bytes, so the types registered on the device keep
            // their feedback state; each channel is cast to byte and so is expected in 0–255.
            var type = new DPTColourRGB();
            type.SetValue(new DPTColourRGBType { R = (byte)r, G = (byte)g, B = (byte)b });
            return telegramsSender.SendRawCommand(ColorWriteDatapoint.GroupAddress, type.GetData(), KnxCommandType.Write);
        }
    }
}
