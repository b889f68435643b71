/*
 * Models a KNX colour light driven through separate hue, saturation and brightness group
 * addresses, plus an on/off switch and optional dimming and white channels. Either constructor
 * fills the inherited Datapoints list, and role-keyed properties later find entries there and
 * cache them. Execute turns a command into one or more group-value writes through the telegram
 * sender. HandleTelegram matches incoming telegrams by destination address, decodes them into the
 * feedback datapoint types and rebuilds the shared RGBLightValue. The last colour set by a command
 * is kept so that a later brightness-only command can resend its hue and saturation.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight.HSVColor;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight
{
    /// <summary>
    /// Whether a function fits this class is decided by IsHSVChannelRGBLight; an instance exposes
    /// its state through Value and compares by its eight required datapoints.
    /// </summary>
    public class HSVRGBLight : KnxRGBLight, IRGBLight
    {
        /// <summary>
        /// Colour from the most recent Color command. It starts black, so a Brightness command
        /// before any Color sends hue 0 and saturation 0 with the new brightness.
        /// </summary>
        private Color ColorSetLast { get; set; } = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// State shared by command handling and feedback: Execute writes Brightness and Color
        /// straight away, and HandleTelegram overwrites IsOn, WhiteBrightness, Brightness and Color
        /// from the bus.
        /// </summary>
        public readonly RGBLightValue value;

        /// <summary>
        /// Backing caches for the role properties below. Constructor parameters with the same names
        /// are added to Datapoints but not stored here, so these fill on the first property read.
        /// </summary>
        private DeviceDatapoint switchWriteDatapoint;
        private DeviceDatapoint switchFeedbackDatapoint;
        private DeviceDatapoint hueWriteDatapoint;
        private DeviceDatapoint hueFeedbackDatapoint;
        private DeviceDatapoint hueDimmingWriteDatapoint;
        private DeviceDatapoint saturationWriteDatapoint;
        private DeviceDatapoint saturationFeedbackDatapoint;
        private DeviceDatapoint saturationDimmingWriteDatapoint;
        private DeviceDatapoint brightnessWriteDatapoint;
        private DeviceDatapoint brightnessFeedbackDatapoint;
        private DeviceDatapoint brightnessDimmingWriteDatapoint;

        /// <summary>
        /// Leaves value unassigned, so Value is null on an instance created this way.
        /// </summary>
        private HSVRGBLight()
        {
        }

        /// <summary>
        /// Required datapoints are added unconditionally. The three dimming datapoints and both
        /// white datapoints are optional and skipped when null. Each role may appear in Datapoints
        /// at most once, because the role properties use Single or SingleOrDefault, which throw on
        /// duplicates.
        /// </summary>
        public HSVRGBLight(string name, DeviceDatapoint switchWriteDatapoint, DeviceDatapoint switchFeedbackDatapoint, DeviceDatapoint hueWriteDatapoint, DeviceDatapoint hueFeedbackDatapoint,
            DeviceDatapoint hueDimmingWriteDatapoint, DeviceDatapoint saturationWriteDatapoint, DeviceDatapoint saturationFeedbackDatapoint, DeviceDatapoint saturationDimmingWriteDatapoint, DeviceDatapoint brightnessWriteDatapoint,
            DeviceDatapoint brightnessFeedbackDatapoint, DeviceDatapoint brightnessDimmingWriteDatapoint, DeviceDatapoint whiteWriteDatapoint, DeviceDatapoint whiteFeedbackDatapoint, ITelegramsSender telegramsSender) : base(name, telegramsSender)
        {
            value = new RGBLightValue();

            Datapoints.Add(switchWriteDatapoint);
            Datapoints.Add(switchFeedbackDatapoint);
            Datapoints.Add(hueWriteDatapoint);
            Datapoints.Add(hueFeedbackDatapoint);
            if (hueDimmingWriteDatapoint != null)
                Datapoints.Add(hueDimmingWriteDatapoint);
            Datapoints.Add(saturationWriteDatapoint);
            Datapoints.Add(saturationFeedbackDatapoint);
            if (saturationDimmingWriteDatapoint != null)
                Datapoints.Add(saturationDimmingWriteDatapoint);
            Datapoints.Add(brightnessWriteDatapoint);
            Datapoints.Add(brightnessFeedbackDatapoint);
            if (brightnessDimmingWriteDatapoint != null)
                Datapoints.Add(brightnessDimmingWriteDatapoint);
            if (whiteWriteDatapoint != null)
                Datapoints.Add(whiteWriteDatapoint);
            if (whiteFeedbackDatapoint != null)
                Datapoints.Add(whiteFeedbackDatapoint);

            value = new RGBLightValue();
        }

        /// <summary>
        /// Builds every datapoint from the DTO's group addresses with a fixed datapoint type per
        /// role; feedback datapoints get true for both flags and write datapoints get false.
        /// Optional roles are created only when their address string is neither null nor empty. The
        /// brightness dimming role is read from DimmingWriteAddress.
        /// </summary>
        public HSVRGBLight(HSVRGBLightDTO rgbLightDTO, ITelegramsSender telegramsSender) : base(rgbLightDTO, telegramsSender)
        {
            value = new RGBLightValue();

            Datapoints.Add(new DeviceDatapoint(rgbLightDTO.SwitchWriteAddress, new DPTSwitch(), false, false, EDatapointRole.SwitchWrite));
            Datapoints.Add(new DeviceDatapoint(rgbLightDTO.SwitchFeedbackAddress, new DPTState(), true, true, EDatapointRole.SwitchFeedback));
            Datapoints.Add(new DeviceDatapoint(rgbLightDTO.HueWriteAddress, new DPTAngle(), false, false, EDatapointRole.HueWrite));
            Datapoints.Add(new DeviceDatapoint(rgbLightDTO.HueFeedbackAddress, new DPTAngle(), true, true, EDatapointRole.HueFeedback));
            if (!string.IsNullOrEmpty(rgbLightDTO.HueDimmingWriteAddress))
                Datapoints.Add(new DeviceDatapoint(rgbLightDTO.HueDimmingWriteAddress, new DPTControlDimming(), false, false, EDatapointRole.HueDimmingWrite));
            Datapoints.Add(new DeviceDatapoint(rgbLightDTO.SaturationWriteAddress, new DPTScaling(), false, false, EDatapointRole.SaturationWrite));
            Datapoints.Add(new DeviceDatapoint(rgbLightDTO.SaturationFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.SaturationFeedback));
            if (!string.IsNullOrEmpty(rgbLightDTO.SaturationDimmingWriteAddress))
                Datapoints.Add(new DeviceDatapoint(rgbLightDTO.SaturationDimmingWriteAddress, new DPTControlDimming(), false, false, EDatapointRole.SaturationDimmingWrite));
            Datapoints.Add(new DeviceDatapoint(rgbLightDTO.BrightnessWriteAddress, new DPTScaling(), false, false, EDatapointRole.BrightnessWrite));
            Datapoints.Add(new DeviceDatapoint(rgbLightDTO.BrightnessFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.BrightnessFeedback));
            if (!string.IsNullOrEmpty(rgbLightDTO.DimmingWriteAddress))
                Datapoints.Add(new DeviceDatapoint(rgbLightDTO.DimmingWriteAddress, new DPTControlDimming(), false, false, EDatapointRole.BrightnessDimmingWrite));
            if (!string.IsNullOrEmpty(rgbLightDTO.WhiteWriteAddress))
                Datapoints.Add(new DeviceDatapoint(rgbLightDTO.WhiteWriteAddress, new DPTScaling(), false, false, EDatapointRole.WhiteWrite));
            if (!string.IsNullOrEmpty(rgbLightDTO.WhiteFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(rgbLightDTO.WhiteFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.WhiteFeedback));
        }

        /// <summary>
        /// Each role property scans Datapoints once and caches the match. Single throws
        /// InvalidOperationException when the role is missing or repeated, so required roles must
        /// be present before first access. JsonIgnore keeps these derived views out of
        /// serialization.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint SwitchWriteDatapoint { get => switchWriteDatapoint ?? (switchWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.SwitchWrite)); }
        [JsonIgnore]
        public DeviceDatapoint SwitchFeedbackDatapoint { get => switchFeedbackDatapoint ?? (switchFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.SwitchFeedback)); }
        [JsonIgnore]
        public DeviceDatapoint HueWriteDatapoint { get => hueWriteDatapoint ?? (hueWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.HueWrite)); }
        [JsonIgnore]
        public DeviceDatapoint HueFeedbackDatapoint { get => hueFeedbackDatapoint ?? (hueFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.HueFeedback)); }
        /// <summary>
        /// Optional role: SingleOrDefault yields null when it is absent, and because a cached null
        /// does not short-circuit the ?? operator, the list is rescanned on every read.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint HueDimmingWriteDatapoint { get => hueDimmingWriteDatapoint ?? (hueDimmingWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HueDimmingWrite)); }
        [JsonIgnore]
        public DeviceDatapoint SaturationWriteDatapoint { get => saturationWriteDatapoint ?? (saturationWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.SaturationWrite)); }
        [JsonIgnore]
        public DeviceDatapoint SaturationFeedbackDatapoint { get => saturationFeedbackDatapoint ?? (saturationFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.SaturationFeedback)); }
        [JsonIgnore]
        public DeviceDatapoint SaturationDimmingWriteDatapoint { get => saturationDimmingWriteDatapoint ?? (saturationDimmingWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SaturationDimmingWrite)); }
        [JsonIgnore]
        public DeviceDatapoint BrightnessWriteDatapoint { get => brightnessWriteDatapoint ?? (brightnessWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.BrightnessWrite)); }
        [JsonIgnore]
        public DeviceDatapoint BrightnessFeedbackDatapoint { get => brightnessFeedbackDatapoint ?? (brightnessFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.BrightnessFeedback)); }
        [JsonIgnore]
        public DeviceDatapoint BrightnessDimmingWriteDatapoint { get => brightnessDimmingWriteDatapoint ?? (brightnessDimmingWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BrightnessDimmingWrite)); }
        /// <summary>
        /// The white roles have no cache and are looked up on every read.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint WhiteWriteDatapoint { get => Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WhiteWrite); }
        [JsonIgnore]
        public DeviceDatapoint WhiteFeedbackDatapoint { get => Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.WhiteFeedback); }

        /// <summary>
        /// Requires exactly one datapoint of each of the first three type IDs with the given write
        /// and transmit flags, and at least one of the fourth type in either flag combination.
        /// Every counted datapoint must have a group address. A function with two matching
        /// datapoints of the first type, for example, fails the check.
        /// </summary>
        public static bool IsHSVChannelRGBLight(EpdFunction function) =>
            function.Datapoints.Count(dp => dp.DatapointType.ID == "DPST-232-600" && dp.WriteFlag == false && dp.TransmitFlag == true && dp.GroupAddresses.Count > 0) == 1 &&
            function.Datapoints.Count(dp => dp.DatapointType.ID == "DPST-1-1" && dp.WriteFlag == true && dp.TransmitFlag == false && dp.GroupAddresses.Count > 0) == 1 &&
            function.Datapoints.Count(dp => dp.DatapointType.ID == "DPST-3-8" && dp.WriteFlag == true && dp.TransmitFlag == false && dp.GroupAddresses.Count > 0) == 1 &&
            (function.Datapoints.Any(dp => dp.DatapointType.ID == "DPST-5-1" && dp.WriteFlag == true && dp.TransmitFlag == false && dp.GroupAddresses.Count > 0) ||
            function.Datapoints.Any(dp => dp.DatapointType.ID == "DPST-5-1" && dp.WriteFlag == false && dp.TransmitFlag == true && dp.GroupAddresses.Count > 0));

        public override RGBLightValue Value { get => value; }

        /// <summary>
        /// Returns true once at least one telegram was sent for the action. Returns false when the
        /// parameter is missing, the needed datapoint is absent or the action is not handled.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                case EAction.On:
                case EAction.Off:
                    // The enum name, On or Off, is passed as the telegram value text together with
                    // the switch datapoint type ID. Value.IsOn is not touched here; it changes
                    // only when switch feedback arrives.
                    telegramsSender.SendCommand(SwitchWriteDatapoint.GroupAddress, command.Action.ToString(), SwitchWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    return true;
                case EAction.Color:
                    if (string.IsNullOrEmpty(command.Parameter))
                    {
                        log.Warn("Brightness to set was not provided, aborting");
                        return false;
                    }

                    // The parameter is an HTML colour such as #804020; ColorTranslator throws on
                    // text it cannot parse.
                    Color color = ColorTranslator.FromHtml(command.Parameter);

                    // For #804020 (R 128, G 64, B 32), GetHue gives 20. GetSaturation gives the
                    // HSL saturation (128-32)/(128+32) = 0.6, which is sent as 60. Brightness is
                    // the largest channel scaled to percent with unsigned integer division:
                    // 128*100/255 = 50.
                    SendTelegramsForColor(color.GetHue(), color.GetSaturation() * 100, ((uint)new byte[] { color.R, color.G, color.B }.Max()) * 100 / 255);

                    // Local state is updated after the writes, without waiting for feedback. A
                    // later feedback telegram recomputes Color through UpdateRGBValues.
                    value.Brightness = ((uint)new byte[] { color.R, color.G, color.B }.Max()) * 100 / 255;
                    ColorSetLast = color;

                    value.Color = new RGBColor() { R = color.R, G = color.G, B = color.B };

                    return true;
                case EAction.Brightness:
                    if (string.IsNullOrEmpty(command.Parameter))
                    {
                        log.Warn("Brightness to set was not provided, aborting");
                        return false;
                    }

                    // Parsed before any datapoint check, so a non-numeric parameter throws here
                    // and no telegram is sent.
                    value.Brightness = Convert.ToDouble(command.Parameter);
                    // Absolute path: resends the last commanded colour's hue and saturation with
                    // the new brightness. For example, after Color #804020 and then Brightness 80,
                    // it writes 20, 60 and 80.
                    if (BrightnessWriteDatapoint != null)//Setting with RGB
                    {
                        SendTelegramsForColor(ColorSetLast.GetHue(), ColorSetLast.GetSaturation() * 100, Value.Brightness);
                        return true;
                    }
                    else if (BrightnessDimmingWriteDatapoint != null)//Setting with relative brightness
                    {
                        // Relative path: the telegram text is step#brightness. A one-character
                        // parameter such as 5 is treated as 1 percent for the step; otherwise the
                        // parsed value is used. A parameter of 50 gives step -7 and the text
                        // -7#50.
                        var brightness = command.Parameter;
                        var step = CalculateDimmingStep(command.Parameter.Length == 1 ? 1 : double.Parse(command.Parameter));
                        string telegramValue = string.Format("{0}#{1}", step, brightness);
                        telegramsSender.SendCommand(BrightnessDimmingWriteDatapoint.GroupAddress, telegramValue, BrightnessDimmingWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                        if (WhiteWriteDatapoint != null)
                        {
                            telegramsSender.SendCommand(WhiteWriteDatapoint.GroupAddress, Value.WhiteBrightness.ToString(), WhiteWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                        }
                        return true;
                    }

                    // Reaches the unsupported-action warning when neither brightness datapoint is
                    // available.
                    break;
                case EAction.WhiteBrightness:
                    if (string.IsNullOrEmpty(command.Parameter))
                    {
                        log.Warn("Brightness to set was not provided, aborting");
                        return false;
                    }

                    // The parameter text is forwarded unchanged; value.WhiteBrightness changes
                    // only through white feedback.
                    if (WhiteWriteDatapoint != null)
                    {
                        telegramsSender.SendCommand(WhiteWriteDatapoint.GroupAddress, command.Parameter, WhiteWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                        return true;
                    }
                    else
                        break;

            }
            // Reached for unhandled actions and for the break paths above.
            log.Warn("Action {0} is not supported", command.Action);
            return false;
        }

        /// <summary>
        /// Writes hue, saturation and brightness in that order, each as the number's ToString text
        /// under the current culture, then the stored white level if a white channel exists.
        /// BrightnessWriteDatapoint is read unconditionally, so this method requires that role.
        /// </summary>
        private void SendTelegramsForColor(float hue, float saturation, double brightness)
        {
            telegramsSender.SendCommand(HueWriteDatapoint.GroupAddress, hue.ToString(), HueWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
            telegramsSender.SendCommand(SaturationWriteDatapoint.GroupAddress, saturation.ToString(), SaturationWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
            telegramsSender.SendCommand(BrightnessWriteDatapoint.GroupAddress, brightness.ToString(), BrightnessWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
            if (WhiteWriteDatapoint != null)
            {
                telegramsSender.SendCommand(WhiteWriteDatapoint.GroupAddress, Value.WhiteBrightness.ToString(), WhiteWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
            }
        }

        /// <summary>
        /// Computes Math.Round(log2(100/p) - 8). Examples: 100 gives -8, 50 gives -7, 25 gives -6,
        /// and 1 gives -1.36, rounded to -1. Math.Round rounds midpoints to even. A p of 0 makes
        /// 100/p positive infinity, and the result stays infinity.
        /// </summary>
        private double CalculateDimmingStep(double dimmingPercentage)
        {
            return Math.Round(Math.Log(100 / dimmingPercentage, 2) - 8);
        }

        /// <summary>
        /// Compares the destination address bytes with each feedback address in turn and handles
        /// only the first match; telegrams for other addresses are ignored. Each branch first lets
        /// the datapoint type decode the payload, so the GetValue call that follows reads the fresh
        /// value.
        /// </summary>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SwitchFeedbackDatapoint.GroupAddress)))
            {
                SwitchFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // IsOn is true only when the decoded state equals DPTStateValues.on.
                value.IsOn = (int)((DPTState)SwitchFeedbackDatapoint.DatapointType).GetValue() == (int)DPTStateValues.on;
                OnValueChanged("OnOff changed");
            }
            else if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(HueFeedbackDatapoint.GroupAddress)))
            {
                HueFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Hue, saturation and brightness feedback each rebuild the full colour from the
                // three latest decoded values. A colour change that arrives as three telegrams
                // therefore raises three Color changed notifications.
                UpdateRGBValues();
            }
            else if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SaturationFeedbackDatapoint.GroupAddress)))
            {
                SaturationFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                UpdateRGBValues();
            }
            else if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(BrightnessFeedbackDatapoint.GroupAddress)))
            {
                BrightnessFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                UpdateRGBValues();
            }
            else if (WhiteFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(WhiteFeedbackDatapoint.GroupAddress)))
            {
                WhiteFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The null check on WhiteFeedbackDatapoint comes first in the condition because
                // the white role is optional.
                value.WhiteBrightness = ((DPTScaling)WhiteFeedbackDatapoint.DatapointType).GetValue();
                OnValueChanged("White Brightness changed");
            }
        }

        private RGBColor ConvertDPTHSVColorToRGB(RGB color)
        {
            // Copies the converter's channels into the model's RGBColor.
            return new RGBColor() { B = color.B, R = color.R, G = color.G };
        }

        private HSV CreateHSV(double h, double s, double v)
        {
            return new HSV(h, s, v);
        }

        private void UpdateRGBValues()
        {
            // Reads the latest decoded hue and saturation; the int casts truncate, so hue 359.9
            // becomes 359 and saturation 49.8 becomes 49.
            int hue = (int)((DPTAngle)HueFeedbackDatapoint.DatapointType).GetValue();
            int saturation = (int)((DPTScaling)SaturationFeedbackDatapoint.DatapointType).GetValue();

            // While the light is off, brightness follows feedback directly, including 0. While it
            // is on, a stored non-zero brightness is kept, and feedback is used only when the
            // stored value is 0; stored 40 with feedback 0 stays 40.
            if (!Value.IsOn)
            {
                //If dimmer sends 0 after shutoff
                value.Brightness = ((DPTScaling)BrightnessFeedbackDatapoint.DatapointType).GetValue();
            }
            else
                value.Brightness = Value.Brightness == 0 ? ((DPTScaling)BrightnessFeedbackDatapoint.DatapointType).GetValue() : Value.Brightness;

            // Hue goes in as degrees, while saturation and brightness go in as fractions of 1, so
            // 60 percent becomes 0.6.
            RGB indoorColor = HSVConverters.HsvToRgb(CreateHSV(hue, saturation / 100d, Value.Brightness / 100d));

            value.Color = ConvertDPTHSVColorToRGB(indoorColor);

            OnValueChanged("Color changed");
        }

        public override bool Equals(object obj)
        {
            // Two lights are equal when their eight required write and feedback datapoints match
            // under DeviceDatapoint's default equality. Name, dimming and white datapoints and
            // current state are not compared. Reading these properties resolves and caches them,
            // and throws if a required role is missing.
            if (obj is HSVRGBLight light &&
                   EqualityComparer<DeviceDatapoint>.Default.Equals(SwitchWriteDatapoint, light.SwitchWriteDatapoint) &&
                   EqualityComparer<DeviceDatapoint>.Default.Equals(SwitchFeedbackDatapoint, light.SwitchFeedbackDatapoint) &&
                   EqualityComparer<DeviceDatapoint>.Default.Equals(HueWriteDatapoint, light.HueWriteDatapoint) &&
                   EqualityComparer<DeviceDatapoint>.Default.Equals(HueFeedbackDatapoint, light.HueFeedbackDatapoint) &&
                   EqualityComparer<DeviceDatapoint>.Default.Equals(SaturationWriteDatapoint, light.SaturationWriteDatapoint) &&
                   EqualityComparer<DeviceDatapoint>.Default.Equals(SaturationFeedbackDatapoint, light.SaturationFeedbackDatapoint) &&
                   EqualityComparer<DeviceDatapoint>.Default.Equals(BrightnessWriteDatapoint, light.BrightnessWriteDatapoint) &&
                   EqualityComparer<DeviceDatapoint>.Default.Equals(BrightnessFeedbackDatapoint, light.BrightnessFeedbackDatapoint))
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            // Folds the same eight datapoints in the same order as Equals, so equal lights produce
            // the same hash.
            int hashCode = 2136703051;
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(SwitchWriteDatapoint);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(SwitchFeedbackDatapoint);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(HueWriteDatapoint);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(HueFeedbackDatapoint);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(SaturationWriteDatapoint);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(SaturationFeedbackDatapoint);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(BrightnessWriteDatapoint);
            hashCode = hashCode * -1521134295 + EqualityComparer<DeviceDatapoint>.Default.GetHashCode(BrightnessFeedbackDatapoint);
            return hashCode;
        }

        /// <summary>
        /// Groups this device with lights.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;

        /// <summary>
        /// One logger shared by all instances, used for the missing-parameter and
        /// unsupported-action warnings.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<HSVRGBLight>();
    }
}
