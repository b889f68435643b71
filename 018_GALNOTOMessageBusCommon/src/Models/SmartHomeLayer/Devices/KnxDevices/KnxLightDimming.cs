/*
 * Represents a dimmable KNX light as a set of group-address datapoints, turns incoming bus
 * telegrams into a shared DimmingValue, and turns smart-home commands into group-value writes.
 * Each constructor fills the inherited Datapoints list, either from datapoints passed in or by
 * building them from a DTO, with a role chosen from the light dimming type. The lazy datapoint
 * properties find their datapoint in that list by role on first access and then cache it.
 * HandleTelegram and Execute both depend on those properties, so a datapoint missing from the list
 * shows up there rather than in the constructors.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model.Templates;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Interface.Util;
using System;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>
    /// Light device whose state lives in one DimmingValue, updated from the switch, brightness and
    /// colour temperature feedback addresses.
    /// </summary>
    public class KnxLightDimming : KnxDevice, ILightDimming
    {
        /// <summary>
        /// One static logger shared by every instance; Execute uses it to record each rejected
        /// command.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<KnxLightDimming>();
        /// <summary>
        /// Assigned by each public constructor and never replaced, so listeners notified with
        /// "Value" keep reading the same instance that HandleTelegram updates.
        /// </summary>
        private readonly DimmingValue value;
        /// <summary>
        /// The seven datapoint fields either come from a constructor or are filled on first read by
        /// the matching property, which looks the datapoint up by role in Datapoints.
        /// </summary>
        private DeviceDatapoint switchWriteDatapoint;
        private DeviceDatapoint switchFeedbackDatapoint;
        private DeviceDatapoint dimmingWriteDatapoint;
        private DeviceDatapoint brightnessWriteDatapoint;
        private DeviceDatapoint brightnessFeedbackDatapoint;
        private DeviceDatapoint colourTemperatureWriteDatapoint;
        private DeviceDatapoint colourTemperatureFeedbackDatapoint;

        //for transformation purposes only
        private KnxLightDimming() { }

        /// <summary>
        /// Stores every datapoint as given, including null optional ones, and adds to Datapoints
        /// only the ones that can be used.
        /// </summary>
        public KnxLightDimming(string name, ELightDimmingType lightDimmingType, DeviceDatapoint switchWriteDatapoint, DeviceDatapoint switchFeedbackDatapoint, DeviceDatapoint dimmingWriteDatapoint, DeviceDatapoint brightnessWriteDatapoint, DeviceDatapoint brightnessFeedbackDatapoint, DeviceDatapoint colourTemperatureWriteDatapoint, DeviceDatapoint colourTemperatureFeedbackDatapoint, ITelegramsSender telegramsSender) : base(EDeviceType.LightDimming, name, telegramsSender)
        {
            value = new DimmingValue();
            this.switchWriteDatapoint = switchWriteDatapoint;
            this.switchFeedbackDatapoint = switchFeedbackDatapoint;
            LightDimmingType = lightDimmingType;
            this.dimmingWriteDatapoint = dimmingWriteDatapoint;
            this.brightnessWriteDatapoint = brightnessWriteDatapoint;
            this.colourTemperatureWriteDatapoint = colourTemperatureWriteDatapoint;
            this.colourTemperatureFeedbackDatapoint = colourTemperatureFeedbackDatapoint;

            // Switch write, switch feedback, brightness write and brightness feedback are added
            // without a null check, so callers must supply all four.
            Datapoints.Add(switchWriteDatapoint);
            Datapoints.Add(switchFeedbackDatapoint);

            // Dimming and both colour temperature datapoints are optional; a null one stays null
            // in its field and the property getter then searches Datapoints for it by role.
            if (dimmingWriteDatapoint != null)
                Datapoints.Add(dimmingWriteDatapoint);

            if (colourTemperatureWriteDatapoint != null)
                Datapoints.Add(colourTemperatureWriteDatapoint);

            if (colourTemperatureFeedbackDatapoint != null)
                Datapoints.Add(colourTemperatureFeedbackDatapoint);

            // The brightness feedback field is assigned here, after the optional datapoints, but
            // before it is added, so the field and the list agree.
            Datapoints.Add(brightnessWriteDatapoint);
            this.brightnessFeedbackDatapoint = brightnessFeedbackDatapoint;
            Datapoints.Add(brightnessFeedbackDatapoint);
        }

        /// <summary>
        /// Same as the longer constructor but without colour temperature, so both colour
        /// temperature properties fall back to a role search in Datapoints.
        /// </summary>
        public KnxLightDimming(string name, ELightDimmingType lightDimmingType, DeviceDatapoint switchWriteDatapoint, DeviceDatapoint switchFeedbackDatapoint, DeviceDatapoint dimmingWriteDatapoint, DeviceDatapoint brightnessWriteDatapoint, DeviceDatapoint brightnessFeedbackDatapoint, ITelegramsSender telegramsSender) : base(EDeviceType.LightDimming, name, telegramsSender)
        {
            value = new DimmingValue();
            this.switchWriteDatapoint = switchWriteDatapoint;
            this.switchFeedbackDatapoint = switchFeedbackDatapoint;
            LightDimmingType = lightDimmingType;
            this.dimmingWriteDatapoint = dimmingWriteDatapoint;

            this.brightnessWriteDatapoint = brightnessWriteDatapoint;

            // Only the dimming write datapoint may be null; the four switch and brightness
            // datapoints are added unconditionally.
            if (dimmingWriteDatapoint != null)
                Datapoints.Add(dimmingWriteDatapoint);


            // The order in which datapoints are added differs from the other constructor; the
            // properties find datapoints by role, so the order does not change which one they
            // return.
            Datapoints.Add(switchWriteDatapoint);
            this.brightnessFeedbackDatapoint = brightnessFeedbackDatapoint;
            Datapoints.Add(brightnessWriteDatapoint);
            Datapoints.Add(brightnessFeedbackDatapoint);
            Datapoints.Add(switchFeedbackDatapoint);
        }

        /// <summary>
        /// Builds the datapoints of a Default light (the type the REST service creates dimmers
        /// with), a SwitchDimming or a Switch light; any other type gets none.
        /// </summary>
        public KnxLightDimming(LightDimmingDTO lightDimmingDTO, ELightDimmingType lightDimmingType, ITelegramsSender telegramsSender) : base(lightDimmingDTO, telegramsSender)
        {
            // Datapoints here are built from addresses in the DTO, and their roles come from the
            // same role helpers the properties use later, so the lookups can find them.
            value = new DimmingValue();
            // Default and SwitchDimming share one branch and get the same datapoints; for Default
            // the role helpers return their fallback roles, for example Undefined for the switch
            // write datapoint.
            switch (lightDimmingType)
            {
                case ELightDimmingType.Default:
                case ELightDimmingType.SwitchDimming:
                    // The dimming datapoint is created only when the DTO has a dimming address;
                    // otherwise DimmingWriteDatapoint resolves to null and dimming commands are
                    // refused for SwitchDimming.
                    if (!string.IsNullOrEmpty(lightDimmingDTO.DimmingWriteAddress))
                        Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.DimmingWriteAddress, new DPTControlDimming(), false, false, GetDimmingWriteDatatpointRole(lightDimmingType)));

                    // Brightness, switch write, switch feedback and brightness feedback are always
                    // created, even when their DTO addresses are empty.
                    Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.BrightnessWriteAddress, new DPTScaling(), false, false, GetBrightnessWriteDatatpointRole(lightDimmingType)));

                    // Colour temperature is optional, and IsInPercentage picks the value type:
                    // DPTScaling for a percentage, DPTAbsoluteColourTemperature otherwise. Both
                    // variants get the same role, so the property finds either one.
                    if (!string.IsNullOrEmpty(lightDimmingDTO.ColourTemperatureWriteAddress))
                    {

                        // The write datapoint is created with both flags false, while the feedback
                        // datapoints further down pass true and true.
                        if (lightDimmingDTO.IsInPercentage)
                        {
                            Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.ColourTemperatureWriteAddress, new DPTScaling(), false, false, EDatapointRole.ColourTemperaturePercentWriteDatapoint));
                        }
                        else
                        {
                            Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.ColourTemperatureWriteAddress, new DPTAbsoluteColourTemperature(), false, false, EDatapointRole.ColourTemperaturePercentWriteDatapoint));
                        }
                    }

                    // Feedback mirrors the write datapoint: created only when an address is
                    // present, with the type again chosen by IsInPercentage.
                    if (!string.IsNullOrEmpty(lightDimmingDTO.ColourTemperatureFeedbackAddress))
                    {
                        if (lightDimmingDTO.IsInPercentage)
                        {
                            Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.ColourTemperatureFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.ColourTemperaturePercentFeedbackDatapoint));
                        }
                        else
                        {
                            Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.ColourTemperatureFeedbackAddress, new DPTAbsoluteColourTemperature(), true, true, EDatapointRole.ColourTemperaturePercentFeedbackDatapoint));
                        }
                    }

                    // The two true flags mark the switch and brightness feedback datapoints, the
                    // ones whose addresses HandleTelegram compares against.
                    Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.SwitchWriteAddress, new DPTSwitch(), false, false, GetSwitchWriteDatatpointRole(lightDimmingType)));
                    Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.SwitchFeedbackAddress, new DPTSwitch(), true, true, GetSwitchFeedbackDatatpointRole(lightDimmingType)));
                    Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.BrightnessFeedbackAddress, new DPTScaling(), true, true, GetBrightnessFeedbackDatatpointRole(lightDimmingType)));
                    // LightDimmingType is set after the datapoints are built; the role-based
                    // property lookups read it on every uncached access.
                    this.LightDimmingType = lightDimmingType;
                    break;
                // Switch gets the same switch, brightness and optional dimming datapoints, but
                // never colour temperature, whatever the DTO holds.
                case ELightDimmingType.Switch:

                    if (!string.IsNullOrEmpty(lightDimmingDTO.DimmingWriteAddress))
                        Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.DimmingWriteAddress, new DPTControlDimming(), false, false, GetDimmingWriteDatatpointRole(lightDimmingType)));

                    Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.BrightnessWriteAddress, new DPTScaling(), false, false, GetBrightnessWriteDatatpointRole(lightDimmingType)));
                    Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.SwitchWriteAddress, new DPTSwitch(), false, false, GetSwitchWriteDatatpointRole(lightDimmingType)));
                    Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.SwitchFeedbackAddress, new DPTSwitch(), true, true, GetSwitchFeedbackDatatpointRole(lightDimmingType)));
                    Datapoints.Add(new DeviceDatapoint(lightDimmingDTO.BrightnessFeedbackAddress, new DPTScaling(), true, true, GetBrightnessFeedbackDatatpointRole(lightDimmingType)));
                    this.LightDimmingType = lightDimmingType;
                    break;
                // For Scene, Area or any other type no datapoints are added and LightDimmingType
                // is not assigned here, so the Single lookups in the properties would throw on
                // first use.
                default:
                    break;
            }

        }

        /// <summary>
        /// Selects the role set used by the lookups; once a property has cached its datapoint,
        /// changing this value does not change what that property returns.
        /// </summary>
        public ELightDimmingType LightDimmingType { get; set; }

        /// <summary>
        /// GA for switch datapoint.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint SwitchWriteDatapoint
        {
            get
            {
                // Single throws when no datapoint or more than one datapoint has the role, so a
                // required datapoint that was never added fails here on first access.
                return switchWriteDatapoint ?? (switchWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == GetSwitchWriteDatatpointRole(LightDimmingType)));
            }
        }

        /// <summary>
        /// GA for switch datapoint.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint SwitchFeedbackDatapoint
        {
            get
            {
                // For any type other than SwitchDimming, Switch, Scene or Area this searches for
                // the generic SwitchFeedbackDatapoint role.
                return switchFeedbackDatapoint ?? (switchFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == GetSwitchFeedbackDatatpointRole(LightDimmingType)));
            }
        }

        /// <summary>
        /// GA for controll dimming datapoint.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint DimmingWriteDatapoint
        {
            get
            {
                // SingleOrDefault returns null when no dimming datapoint exists, which Execute
                // checks for; a null result is not cached, so each later read searches again.
                return dimmingWriteDatapoint ?? (dimmingWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == GetDimmingWriteDatatpointRole(LightDimmingType)));
            }
        }

        /// <summary>
        /// GA for scaling value datapoint.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint BrightnessWriteDatapoint
        {
            get
            {
                // Like the switch lookups, this throws unless exactly one datapoint has the
                // brightness write role for the current type.
                return brightnessWriteDatapoint ?? (brightnessWriteDatapoint = Datapoints.Single(dp => dp.DatapointRole == GetBrightnessWriteDatatpointRole(LightDimmingType)));
            }
        }
        /// <summary>
        /// GA for scaling value datapoint for feedback information.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint BrightnesFeedbackDatapoint
        {
            get
            {
                // HandleTelegram reads this on every telegram that does not match switch feedback,
                // so a missing brightness feedback datapoint throws even for unrelated telegrams.
                return brightnessFeedbackDatapoint ?? (brightnessFeedbackDatapoint = Datapoints.Single(dp => dp.DatapointRole == GetBrightnessFeedbackDatatpointRole(LightDimmingType)));
            }
        }

        [JsonIgnore]
        public DeviceDatapoint ColourTemperatureWriteDatapoint
        {
            get
            {
                // Colour temperature uses one fixed role whatever the light dimming type, and null
                // means this light has no colour temperature control.
                return colourTemperatureWriteDatapoint ?? (colourTemperatureWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ColourTemperaturePercentWriteDatapoint));
            }
        }



        [JsonIgnore]
        public DeviceDatapoint ColourTemperatureFeedbackDatapoint
        {
            get
            {
                // Null here makes HandleTelegram skip its colour temperature branch.
                return colourTemperatureFeedbackDatapoint ?? (colourTemperatureFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ColourTemperaturePercentFeedbackDatapoint));
            }
        }

        /// <summary>
        /// Checks the shape of a function's datapoints rather than their names: there must be a
        /// writable 1-bit datapoint with at least one group address, a writable 8-bit datapoint
        /// with at least one group address, and a non-writable 16-bit datapoint. The 16-bit check
        /// does not look at group addresses.
        /// </summary>
        public static bool IsLightDimming(EpdFunction function)
        {
            return function.Datapoints.Any(dp => dp.DatapointType.DataLengthInBits == 1 && dp.WriteFlag == true && dp.GroupAddresses.Count > 0) && function.Datapoints.Any(dp => dp.DatapointType.DataLengthInBits == 8 && dp.WriteFlag == true &&
            dp.GroupAddresses.Count > 0) && function.Datapoints.Any(dp => dp.DatapointType.DataLengthInBits == 16 && dp.WriteFlag == false);
        }

        /// <summary>
        /// Returns the shared DimmingValue instance; HandleTelegram changes its fields in place and
        /// raises a "Value" change after each update.
        /// </summary>
        public DimmingValue Value
        {
            get => value;
        }

        public override void HandleTelegram(BelriniaTelegram telegram)
        {

            // Telegrams are routed by comparing destination address bytes with each feedback
            // address in turn; the first match wins, and a telegram matching none of them is
            // ignored.
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SwitchFeedbackDatapoint.GroupAddress)))
            {
                SwitchFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The feedback type is cast by its Name: "Boolean" is read as DPTState, anything
                // else as DPTSwitch, and only a decoded 1 counts as on.
                bool state = SwitchFeedbackDatapoint.DatapointType.Name == "Boolean" ? (true == ((int)(((DPTState)SwitchFeedbackDatapoint.DatapointType)).GetValue() == 1)) : (true == ((int)(((DPTSwitch)SwitchFeedbackDatapoint.DatapointType)).GetValue() == 1));
                value.IsOn = state;
                OnValueChanged("Value");
            }
            else if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(BrightnesFeedbackDatapoint.GroupAddress)))
            {
                BrightnesFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The decoded brightness is cast straight to int, which drops any fractional part.
                int brightness = (int)((((MultiStateDPT)BrightnesFeedbackDatapoint.DatapointType)).GetValue());
                value.Brightness = brightness;
                OnValueChanged("Value");
            }

            else if (ColourTemperatureFeedbackDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(ColourTemperatureFeedbackDatapoint.GroupAddress)))
            {
                // The decoded value is kept as an int in either case: a 5.001 type is read through
                // MultiStateDPT, and every other type through DatapointTypeInteger.
                int colourTemperature;
                ColourTemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                if (ColourTemperatureFeedbackDatapoint.DatapointType.ID == "5.001")
                {
                    colourTemperature = Convert.ToInt32(((((MultiStateDPT)ColourTemperatureFeedbackDatapoint.DatapointType)).GetValue()));
                }
                else
                {
                    // Convert.ToInt32 rounds to the nearest integer, unlike the plain cast used
                    // for brightness.
                    colourTemperature = Convert.ToInt32(((((DatapointTypeInteger)ColourTemperatureFeedbackDatapoint.DatapointType)).GetValue()));
                }

                value.ColourTemperature = colourTemperature;
                OnValueChanged("Value");
            }
        }


        /// <summary>
        /// Returns true once a telegram has been handed to the sender, false when the command is
        /// rejected, and also true for Dimming on a light type that sends nothing.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                // On and Off send the action name itself as the value, leaving its encoding to the
                // sender and the switch datapoint type.
                case EAction.On:
                case EAction.Off:
                    telegramsSender.SendCommand(SwitchWriteDatapoint.GroupAddress, command.Action.ToString(), SwitchWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    break;
                case EAction.Dimming:
                    // Dimming, Brightness and ColourTemperature each refuse a null or empty
                    // parameter before sending anything.
                    if (string.IsNullOrEmpty(command.Parameter))
                    {
                        log.Warn("Command parameter is null or empty");
                        return false;
                    }

                    var dimmingString = command.Parameter;
                    // The step is log2(50 / percentage) + 3, rounded; a one-character parameter is
                    // always treated as 1, giving a step of 9. For example "25" gives step 4 and
                    // "100" gives step 2.
                    var dimmingStep = CalculateDimmingStep(command.Parameter.Length == 1 ? 1 : double.Parse(command.Parameter));
                    
                    // Only SwitchDimming sends a telegram; Switch returns false, and Default or
                    // any other type sends nothing but still returns true.
                    switch (LightDimmingType)
                    {
                        case ELightDimmingType.SwitchDimming:
                            if (DimmingWriteDatapoint == null)
                            {
                                log.Warn("No dimming write address configured");
                                return false;
                            }
                            // The sender receives the step and the original parameter joined by
                            // "|", for example "4|25".
                            var knxString = $"{dimmingStep}|{dimmingString}";
                            telegramsSender.SendCommand(DimmingWriteDatapoint.GroupAddress, knxString, DimmingWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                            break;
                        case ELightDimmingType.Switch:
                            return false;
                        default:
                            break;
                    }
                    

                    break;
                case EAction.Brightness:
                    if (string.IsNullOrEmpty(command.Parameter))
                    {
                        log.Warn("Command parameter is null or empty");
                        return false;
                    }
                    // The brightness parameter is passed on unchanged; checking its range is left
                    // to the sender and the datapoint type.
                    telegramsSender.SendCommand(BrightnessWriteDatapoint.GroupAddress, command.Parameter, BrightnessWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    break;
                case EAction.ColourTemperature:
                    if (string.IsNullOrEmpty(command.Parameter))
                    {
                        log.Warn("Command parameter is null or empty");
                        return false;
                    }
                    // Without a colour temperature write datapoint, control falls through to
                    // default, which logs the action as unsupported and returns false.
                    if (ColourTemperatureWriteDatapoint != null)
                    {
                        // The parameter is parsed only for a 5.001 type, because the && stops
                        // before Convert.ToInt32 otherwise; a non-numeric parameter makes
                        // Convert.ToInt32 throw. On a 5.001 type, values above 100 are converted
                        // before sending and values up to 100 are sent as given.
                        if (ColourTemperatureWriteDatapoint.DatapointType.ID == "5.001" && Convert.ToInt32(command.Parameter) > 100)
                        {
                            string parameter = CalculateColorTemperatureInPersentage(Convert.ToInt32(command.Parameter));
                            telegramsSender.SendCommand(ColourTemperatureWriteDatapoint.GroupAddress, parameter, ColourTemperatureWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                            break;
                        }
                        else
                        {
                            telegramsSender.SendCommand(ColourTemperatureWriteDatapoint.GroupAddress, command.Parameter, ColourTemperatureWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                            break;
                        }
                    }
                    goto default;
                default:
                    log.Warn("Unsupported command ({EAction})", command.Action);
                    return false;
            }

            // Reached only after a telegram has been handed to the sender, or for Dimming on a
            // Default light, which sends nothing.
            return true;

        }


        /// <summary>
        /// Maps a value above 100 to a percentage string with (value - 1000) / 30 in integer
        /// division, which drops the remainder. For example 4000 gives "100" and 2700 gives "56".
        /// </summary>
        private string CalculateColorTemperatureInPersentage(int parametar)
        {
            return ((parametar - 1000) / 30).ToString();
        }


        /// <summary>
        /// The percentage must not be zero or negative: zero gives an infinite logarithm and a
        /// negative value gives NaN.
        /// </summary>
        private double CalculateDimmingStep(double dimmingPercentage)
        {
            var value = Math.Log(50 / dimmingPercentage, 2) + 3;
            // Math.Round without a mode rounds halves to the nearest even number, so 50 / 2^0.5 ≈
            // 35.36 gives 3.5 and is rounded to 4.
            return Math.Round(value);
        }

        /// <summary>
        /// Gives Undefined for Default and any type not listed, the value the DTO constructor
        /// stores for a Default light and the value the property then looks for.
        /// </summary>
        private EDatapointRole GetSwitchWriteDatatpointRole(ELightDimmingType lightDimmingType)
        {
            switch (lightDimmingType)
            {
                case ELightDimmingType.SwitchDimming:
                    return EDatapointRole.SwitchDimmingSwitchWriteDatapoint;
                case ELightDimmingType.Switch:
                    return EDatapointRole.SwitchSwitchWriteDatapoint;
                case ELightDimmingType.Scene:
                    return EDatapointRole.SceneSwitchWriteDatapoint;
                case ELightDimmingType.Area:
                    return EDatapointRole.AreaSwitchWriteDatapoint;
                default:
                    return EDatapointRole.Undefined;
            }
        }

        /// <summary>
        /// Unlike the switch write helper, the fallback here is a real role, the generic
        /// SwitchFeedbackDatapoint.
        /// </summary>
        private EDatapointRole GetSwitchFeedbackDatatpointRole(ELightDimmingType lightDimmingType)
        {
            switch (lightDimmingType)
            {
                case ELightDimmingType.SwitchDimming:
                    return EDatapointRole.SwitchDimmingSwitchFeedbackDatapoint;
                case ELightDimmingType.Switch:
                    return EDatapointRole.SwitchSwitchFeedbackDatapoint;
                case ELightDimmingType.Scene:
                    return EDatapointRole.SceneSwitchFeedbackDatapoint;
                case ELightDimmingType.Area:
                    return EDatapointRole.AreaSwitchFeedbackDatapoint;
                default:
                    return EDatapointRole.SwitchFeedbackDatapoint;
            }
        }

        /// <summary>
        /// For the Switch type this returns SwitchDimmingWriteDatapoint, while SwitchDimming gets
        /// SwitchDimmingDimmingWriteDatapoint.
        /// </summary>
        private EDatapointRole GetDimmingWriteDatatpointRole(ELightDimmingType lightDimmingType)
        {
            switch (lightDimmingType)
            {
                case ELightDimmingType.SwitchDimming:
                    return EDatapointRole.SwitchDimmingDimmingWriteDatapoint;
                case ELightDimmingType.Switch:
                    return EDatapointRole.SwitchDimmingWriteDatapoint;
                case ELightDimmingType.Scene:
                    return EDatapointRole.SceneDimmingWriteDatapoint;
                case ELightDimmingType.Area:
                    return EDatapointRole.AreaDimmingWriteDatapoint;
                default:
                    return EDatapointRole.DimmingWriteDatapoint;
            }
        }

        private EDatapointRole GetBrightnessWriteDatatpointRole(ELightDimmingType lightDimmingType)
        {
            switch (lightDimmingType)
            {
                case ELightDimmingType.SwitchDimming:
                    return EDatapointRole.SwitchDimmingBrightnessWriteDatapoint;
                case ELightDimmingType.Switch:
                    return EDatapointRole.SwitchBrightnessWriteDatapoint;
                case ELightDimmingType.Scene:
                    return EDatapointRole.SceneBrightnessWriteDatapoint;
                case ELightDimmingType.Area:
                    return EDatapointRole.AreaBrightnessWriteDatapoint;
                default:
                    return EDatapointRole.BrightnessWriteDatapoint;
            }
        }

        private EDatapointRole GetBrightnessFeedbackDatatpointRole(ELightDimmingType lightDimmingType)
        {
            switch (lightDimmingType)
            {
                case ELightDimmingType.SwitchDimming:
                    return EDatapointRole.SwitchDimmingBrightnessFeedbackDatapoint;
                case ELightDimmingType.Switch:
                    return EDatapointRole.SwitchBrightnessFeedbackDatapoint;
                case ELightDimmingType.Scene:
                    return EDatapointRole.SceneBrightnessFeedbackDatapoint;
                case ELightDimmingType.Area:
                    return EDatapointRole.AreaBrightnessFeedbackDatapoint;
                default:
                    return EDatapointRole.BrightnessFeedbackDatapoint;
            }
        }

        /// <summary>
        /// Two lights are equal when they have the same runtime type and their switch write,
        /// brightness write, switch feedback and brightness feedback datapoints are equal; dimming
        /// and colour temperature are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The check compares exact runtime types, so an instance of a derived type is never
            // equal to a KnxLightDimming.
            if (obj == null || obj.GetType() != GetType())
                return false;

            KnxLightDimming lightdimming = (KnxLightDimming)obj;

            // Each side resolves its four datapoints through the properties, so one without those
            // datapoints throws instead of returning false.
            return SwitchWriteDatapoint.Equals(lightdimming.SwitchWriteDatapoint) && BrightnessWriteDatapoint.Equals(lightdimming.BrightnessWriteDatapoint) &&
                SwitchFeedbackDatapoint.Equals(lightdimming.SwitchFeedbackDatapoint) && BrightnesFeedbackDatapoint.Equals(lightdimming.BrightnesFeedbackDatapoint);
        }

        /// <summary>
        /// Combines the group addresses of the four core datapoints, starting from 26 and
        /// multiplying by 51 at each step, so the order of the datapoints affects the result.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 26;
            hash = hash * 51 + SwitchWriteDatapoint.GroupAddress.GetHashCode(); ;
            hash = hash * 51 + BrightnessWriteDatapoint.GroupAddress.GetHashCode(); ;
            hash = hash * 51 + SwitchFeedbackDatapoint.GroupAddress.GetHashCode(); ;
            hash = hash * 51 + BrightnesFeedbackDatapoint.GroupAddress.GetHashCode(); ;

            // The dimming group address is added only when a dimming datapoint exists.
            if (DimmingWriteDatapoint != null)
            {
                hash = hash * 51 + DimmingWriteDatapoint.GroupAddress.GetHashCode();
            }

            return hash;
        }

        /// <summary>
        /// Every instance reports the Lights group, whatever its light dimming type.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType { get => EDeviceGroupType.Lights; }
    }
}
