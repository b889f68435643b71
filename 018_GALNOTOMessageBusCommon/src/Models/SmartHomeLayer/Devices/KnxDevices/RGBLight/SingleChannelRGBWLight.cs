/*
 * Models a KNX colour light whose red, green, blue and white channels travel together in one RGBW
 * value. The constructors register switch and colour datapoints under roles. HandleTelegram
 * decodes switch and colour feedback into the shared RGBLightValue, deriving colour brightness and
 * white brightness as percentages. Execute rebuilds a full RGBW value for every colour or white
 * change, taking the channels it does not change from the last feedback, so each write carries all
 * four channels.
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
    /// <summary>Colour light with one RGBW datapoint (DPT 251.600) for colour, white and feedback, and a switch.</summary>
    public class SingleChannelRGBWLight : KnxRGBLight
    {
        /// <summary>
        /// Holds the last reported state; Execute reuses its colour to fill in the channels a
        /// command leaves unchanged.
        /// </summary>
        private readonly RGBLightValue value = new RGBLightValue();

        public SingleChannelRGBWLight(string name, DeviceDatapoint switchWrite, DeviceDatapoint switchFeedback, DeviceDatapoint colorWrite, DeviceDatapoint colorFeedback,
                                      ITelegramsSender telegramsSender)
            : base(name, telegramsSender)
        {
            Add(this, switchWrite, EDatapointRole.SwitchWrite);
            Add(this, switchFeedback, EDatapointRole.SwitchFeedback);
            Add(this, colorWrite, EDatapointRole.ColorWrite);
            Add(this, colorFeedback, EDatapointRole.ColorFeedback);
        }

        public SingleChannelRGBWLight(SingleChannelRGBWLightDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            Add(this, dto.SwitchWriteAddress, new DPTSwitch(), false, EDatapointRole.SwitchWrite);
            Add(this, dto.SwitchFeedbackAddress, new DPTSwitch(), true, EDatapointRole.SwitchFeedback);
            Add(this, dto.ColorWriteAddress, new DPTColourRGBW(), false, EDatapointRole.ColorWrite);
            Add(this, dto.ColorFeedbackAddress, new DPTColourRGBW(), true, EDatapointRole.ColorFeedback);
        }

        [JsonIgnore] public DeviceDatapoint SwitchWriteDatapoint => Get(this, EDatapointRole.SwitchWrite);
        [JsonIgnore] public DeviceDatapoint SwitchFeedbackDatapoint => Get(this, EDatapointRole.SwitchFeedback);
        [JsonIgnore] public DeviceDatapoint ColorWriteDatapoint => Get(this, EDatapointRole.ColorWrite);
        [JsonIgnore] public DeviceDatapoint ColorFeedbackDatapoint => Get(this, EDatapointRole.ColorFeedback);

        public override RGBLightValue Value => value;

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;

        public static bool IsSingleChannelRGBWLight(EpdFunction function) => HasWritable(function, DPTColourRGBW.IDENTIFIER);

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (Takes(telegram, SwitchFeedbackDatapoint))
                value.IsOn = Bit(telegram);
            else if (Takes(telegram, ColorFeedbackDatapoint))
            {
                // As in the RGB light, the value comes from the feedback datapoint's own
                // DPTColourRGBW instance, which the cast requires.
                var rgbw = ((DPTColourRGBW)ColorFeedbackDatapoint.DatapointType).GetValue();
                value.Color = new RGBColor { R = rgbw.R, G = rgbw.G, B = rgbw.B, W = rgbw.W };
                // White as a percentage, e.g. W=128 gives round(12800 / 255.0) = round(50.2) = 50;
                // colour brightness below uses the strongest of R, G and B the same way.
                value.WhiteBrightness = System.Math.Round(rgbw.W * 100 / 255.0);
                value.Brightness = System.Math.Round(System.Math.Max(rgbw.R, System.Math.Max(rgbw.G, rgbw.B)) * 100 / 255.0);
            }
            else
                return;
            OnValueChanged(nameof(Value));
        }

        public override bool Execute(SmartHomeCommandModel command)
        {
            // Evaluated before the switch for both colour actions; without colour feedback a
            // default RGBColor supplies the kept channels.
            var current = value.Color ?? new RGBColor();
            switch (command.Action)
            {
                case EAction.On:
                case EAction.Off:
                    return telegramsSender.SendCommand(SwitchWriteDatapoint.GroupAddress, command.Action.ToString(), SwitchWriteDatapoint.DatapointType.ID, KnxCommandType.Write);
                case EAction.Color:
                    if (!TryParseColor(command.Parameter, out var color))
                        return false;
                    // A colour command keeps the last reported white level.
                    return SendColor(color.R, color.G, color.B, current.W);
                case EAction.WhiteBrightness:
                    if (!TryParsePercent(command.Parameter, out var white))
                        return false;
                    // Converts the percentage back to 0–255 for W while keeping R, G and B, e.g.
                    // 40 % gives 40 * 255 / 100 = 102.
                    return SendColor(current.R, current.G, current.B, (int)System.Math.Round(white * 255 / 100));
                // Brightness is not handled by this class and lands here, returning false.
                default:
                    return false;
            }
        }

        private bool SendColor(int r, int g, int b, int w)
        {
            var type = new DPTColourRGBW();
            type.SetValue(new DPTColourRGBWType { R = (byte)r, G = (byte)g, B = (byte)b, W = (byte)w });
            return telegramsSender.SendRawCommand(ColorWriteDatapoint.GroupAddress, type.GetData(), KnxCommandType.Write);
        }
    }
}
