/*
 * Models a colour light built from separate red, green, blue and optional white dimmer channels,
 * each with its own switch, dimming and brightness datapoints. The colour is written as three
 * brightness percentages and read back from three brightness feedbacks into one shared
 * RGBLightValue. After every matched telegram, HandleTelegram also derives an overall brightness
 * from the strongest channel. Execute sends switching either through a common switch datapoint or
 * to each colour channel. A brightness command rescales the last known colour and sends it channel
 * by channel.
 */
using System.Linq;
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using static GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight.RGBLightDatapoints;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight
{
    /// <summary>
    /// Colour light made of separate red, green, blue (and optional white) dimmer channels, each with
    /// switch, optional relative dimming and brightness (DPT 5.001) write and feedback.
    /// </summary>
    public class MultiChannelRGBLight : KnxRGBLight
    {
        /// <summary>
        /// A single instance is created once and changed in place. Color exists from the start, so
        /// the channel feedbacks can write into it directly.
        /// </summary>
        private readonly RGBLightValue value = new RGBLightValue { Color = new RGBColor() };

        /// <summary>
        /// Both arrays are in red, green, blue order to match the channels array in SendColor.
        /// Reordering either array would send values to the wrong channel. White is not included.
        /// </summary>
        private static readonly EDatapointRole[] SwitchWrites = { EDatapointRole.RedSwitchWrite, EDatapointRole.GreenSwitchWrite, EDatapointRole.BlueSwitchWrite };
        private static readonly EDatapointRole[] BrightnessWrites = { EDatapointRole.RedBrightnessWrite, EDatapointRole.GreenBrightnessWrite, EDatapointRole.BlueBrightnessWrite };

        /// <summary>
        /// Null arguments are skipped. Each plain channel parameter (red, green, blue, white)
        /// becomes that channel's brightness write.
        /// </summary>
        public MultiChannelRGBLight(string name, DeviceDatapoint switchWrite, DeviceDatapoint colorWrite, DeviceDatapoint colorFeedback,
                                    DeviceDatapoint logicSwitch, DeviceDatapoint transition, DeviceDatapoint transitionState,
                                    DeviceDatapoint switchFeedback, DeviceDatapoint state,
                                    DeviceDatapoint red, DeviceDatapoint redSwitch, DeviceDatapoint redFeedback,
                                    DeviceDatapoint green, DeviceDatapoint greenSwitch, DeviceDatapoint greenFeedback,
                                    DeviceDatapoint blue, DeviceDatapoint blueSwitch, DeviceDatapoint blueFeedback,
                                    DeviceDatapoint white, DeviceDatapoint whiteSwitch, DeviceDatapoint whiteFeedback,
                                    ITelegramsSender telegramsSender)
            : base(name, telegramsSender)
        {
            Add(this, switchWrite, EDatapointRole.SwitchWrite);
            Add(this, switchFeedback, EDatapointRole.SwitchFeedback);
            Add(this, colorWrite, EDatapointRole.ColorWrite);
            Add(this, colorFeedback, EDatapointRole.ColorFeedback);
            // Logic switch, transition and state keep the roles the caller gave them.
            foreach (var other in new[] { logicSwitch, transition, transitionState, state }.Where(dp => dp != null))
                Datapoints.Add(other);
            // The red parameter becomes RedBrightnessWrite, so SendColor writes percentages to it.
            Add(this, red, EDatapointRole.RedBrightnessWrite);
            Add(this, redSwitch, EDatapointRole.RedSwitchWrite);
            Add(this, redFeedback, EDatapointRole.RedBrightnessFeedback);
            Add(this, green, EDatapointRole.GreenBrightnessWrite);
            Add(this, greenSwitch, EDatapointRole.GreenSwitchWrite);
            Add(this, greenFeedback, EDatapointRole.GreenBrightnessFeedback);
            Add(this, blue, EDatapointRole.BlueBrightnessWrite);
            Add(this, blueSwitch, EDatapointRole.BlueSwitchWrite);
            Add(this, blueFeedback, EDatapointRole.BlueBrightnessFeedback);
            Add(this, white, EDatapointRole.WhiteBrightnessWrite);
            Add(this, whiteSwitch, EDatapointRole.WhiteSwitchWrite);
            Add(this, whiteFeedback, EDatapointRole.WhiteBrightnessFeedback);
        }

        /// <summary>
        /// The local Channel function adds up to five datapoints for one colour, and each is
        /// skipped when its address is empty. This path never adds a common SwitchWrite or
        /// SwitchFeedback role.
        /// </summary>
        public MultiChannelRGBLight(MultiChannelRGBLightDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            void Channel(string switchWrite, string switchFeedback, string dimmingWrite, string brightnessWrite, string brightnessFeedback,
                         EDatapointRole sw, EDatapointRole sf, EDatapointRole dw, EDatapointRole bw, EDatapointRole bf)
            {
                Add(this, switchWrite, new DPTSwitch(), false, sw);
                Add(this, switchFeedback, new DPTSwitch(), true, sf);
                Add(this, dimmingWrite, new DPTControlDimming(), false, dw);
                Add(this, brightnessWrite, new DPTScaling(), false, bw);
                Add(this, brightnessFeedback, new DPTScaling(), true, bf);
            }
            Channel(dto.RedSwitchWriteAddress, dto.RedSwitchFeedbackAddress, dto.RedDimmingWriteAddress, dto.RedBrightnessWriteAddress, dto.RedBrightnessFeedbackAddress,
                EDatapointRole.RedSwitchWrite, EDatapointRole.RedSwitchFeedback, EDatapointRole.RedDimmingWrite, EDatapointRole.RedBrightnessWrite, EDatapointRole.RedBrightnessFeedback);
            Channel(dto.GreenSwitchWriteAddress, dto.GreenSwitchFeedbackAddress, dto.GreenDimmingWriteAddress, dto.GreenBrightnessWriteAddress, dto.GreenBrightnessFeedbackAddress,
                EDatapointRole.GreenSwitchWrite, EDatapointRole.GreenSwitchFeedback, EDatapointRole.GreenDimmingWrite, EDatapointRole.GreenBrightnessWrite, EDatapointRole.GreenBrightnessFeedback);
            Channel(dto.BlueSwitchWriteAddress, dto.BlueSwitchFeedbackAddress, dto.BlueDimmingWriteAddress, dto.BlueBrightnessWriteAddress, dto.BlueBrightnessFeedbackAddress,
                EDatapointRole.BlueSwitchWrite, EDatapointRole.BlueSwitchFeedback, EDatapointRole.BlueDimmingWrite, EDatapointRole.BlueBrightnessWrite, EDatapointRole.BlueBrightnessFeedback);
            Channel(dto.WhiteSwitchWriteAddress, dto.WhiteSwitchFeedbackAddress, dto.WhiteDimmingWriteAddress, dto.WhiteBrightnessWriteAddress, dto.WhiteBrightnessFeedbackAddress,
                EDatapointRole.WhiteSwitchWrite, EDatapointRole.WhiteSwitchFeedback, EDatapointRole.WhiteDimmingWrite, EDatapointRole.WhiteBrightnessWrite, EDatapointRole.WhiteBrightnessFeedback);
        }

        public override RGBLightValue Value => value;

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;

        /// <summary>
        /// Needs writable scaling datapoints named for red, green and blue and no writable RGB
        /// datapoint. This keeps it apart from MultiChannelFeedbackRGBLight, which requires one.
        /// </summary>
        public static bool IsMultiChannelRGBLight(EpdFunction function) => HasColourChannels(function, false) && !HasWritable(function, DPTColourRGB.IDENTIFIER);

        /// <summary>
        /// Converts a 0..100 percentage to 0..255. For example, 50 becomes 127.5 and then 128 under
        /// rounding to even.
        /// </summary>
        private static int Channel(DeviceDatapoint datapoint) => (int)System.Math.Round(((DPTScaling)datapoint.DatapointType).GetValue() * 255 / 100);

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            DeviceDatapoint dp;
            // Colour feedbacks are checked first, then white, then switching. Switching falls back
            // to the red switch feedback when there is no common one, which is always the case for
            // DTO-built lights.
            if (Takes(telegram, dp = Get(this, EDatapointRole.RedBrightnessFeedback)))
                value.Color.R = Channel(dp);
            else if (Takes(telegram, dp = Get(this, EDatapointRole.GreenBrightnessFeedback)))
                value.Color.G = Channel(dp);
            else if (Takes(telegram, dp = Get(this, EDatapointRole.BlueBrightnessFeedback)))
                value.Color.B = Channel(dp);
            else if (Takes(telegram, dp = Get(this, EDatapointRole.WhiteBrightnessFeedback)))
                value.WhiteBrightness = ((DPTScaling)dp.DatapointType).GetValue();
            else if (Takes(telegram, dp = Get(this, EDatapointRole.SwitchFeedback) ?? Get(this, EDatapointRole.RedSwitchFeedback)))
                value.IsOn = Bit(telegram);
            else
                return;
            // The brightness is recomputed after any matched telegram, including switch and white.
            // Example: R=255, G=128, B=0 gives 255*100/255 = 100. A strongest channel of 128 gives
            // 50.196, which rounds to 50.
            value.Brightness = System.Math.Round(System.Math.Max(value.Color.R, System.Math.Max(value.Color.G, value.Color.B)) * 100 / 255.0);
            OnValueChanged(nameof(Value));
        }

        /// <summary>
        /// A missing role returns false without sending anything.
        /// </summary>
        private bool Send(EDatapointRole role, string text)
        {
            var dp = Get(this, role);
            return dp != null && telegramsSender.SendCommand(dp.GroupAddress, text, dp.DatapointType.ID, KnxCommandType.Write);
        }

        /// <summary>Colours go out as one brightness per channel (0..255 mapped to 0..100 %).</summary>
        private bool SendColor(int r, int g, int b)
        {
            var sent = true;
            var channels = new[] { r, g, b };
            for (int i = 0; i < 3; i++)
                sent &= Send(BrightnessWrites[i], Invariant(System.Math.Round(channels[i] * 100 / 255.0, 1)));
            return sent;
        }

        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                case EAction.On:
                case EAction.Off:
                    // A common switch datapoint is used when present. Otherwise the action goes to
                    // the red, green and blue switches. Send runs before && ok, so every channel
                    // is tried. The white switch is never sent.
                    if (Get(this, EDatapointRole.SwitchWrite) != null)
                        return Send(EDatapointRole.SwitchWrite, command.Action.ToString());
                    return SwitchWrites.Aggregate(true, (ok, role) => Send(role, command.Action.ToString()) && ok);
                case EAction.Color:
                    if (!TryParseColor(command.Parameter, out var color))
                        return false;
                    return SendColor(color.R, color.G, color.B);
                case EAction.Brightness:
                    if (!TryParsePercent(command.Parameter, out var percent))
                        return false;
                    // When the last known colour is black, white is used as the base. Otherwise
                    // scaling zeros would keep sending black.
                    var current = value.Color.R + value.Color.G + value.Color.B == 0 ? new RGBColor { R = 255, G = 255, B = 255 } : value.Color;
                    // percent/100 turns the clamped 0..100 value into a 0..1 factor for
                    // GetRGBForBrightness. The scaled colour is then written channel by channel.
                    var scaled = System.Drawing.Color.FromArgb(current.R, current.G, current.B).GetRGBForBrightness(percent / 100);
                    return SendColor(scaled.R, scaled.G, scaled.B);
                case EAction.WhiteBrightness:
                    // Returns false on an unparsable parameter or a missing white brightness
                    // write. Otherwise the sender's result is returned.
                    return TryParsePercent(command.Parameter, out var white) && Send(EDatapointRole.WhiteBrightnessWrite, Invariant(white));
                default:
                    return false;
            }
        }
    }
}
