/*
 * Models a KNX air-conditioning unit as a device that keeps a list of role-tagged group-address
 * datapoints, turns smart-home commands into write telegrams, and decodes feedback telegrams into
 * an AirConditioningValue. One of two constructors fills the datapoint list once, either from
 * ready-made DeviceDatapoint objects or from a DTO of address strings. The switch and
 * setpoint-temperature datapoints are always added; the rest are added only when supplied. Typed
 * properties find each datapoint by its role on first use and cache it in a backing field. Execute
 * writes to the write datapoints, and HandleTelegram matches a telegram's destination against the
 * feedback datapoints, updates the shared value and raises OnValueChanged.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>
    /// Air-conditioning device in the HVAC group. The base-class Datapoints list is where each
    /// datapoint lives, and it is looked up by EDatapointRole, so the order in which the
    /// constructors add entries does not matter.
    /// </summary>
    public class KnxAirConditioning : KnxDevice, IAirConditioning
    {
        /// <summary>
        /// One logger shared by all instances; Execute uses it to warn about missing parameters and
        /// unknown actions before returning false.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<KnxAirConditioning>();

        /// <summary>
        /// Live state of the unit. Each public constructor creates it and HandleTelegram mutates it
        /// in place; it is exposed unchanged through Value.
        /// </summary>
        private readonly AirConditioningValue value;

        /// <summary>
        /// Caches for the role lookups in the properties below. The constructors never assign them,
        /// so each stays null until its property is first read. For optional roles, null can also
        /// mean the role is not configured, and in that case the lookup runs again on every read.
        /// </summary>
        private DeviceDatapoint switchWriteDatapoint;
        private DeviceDatapoint switchFeedbackDatapoint;
        private DeviceDatapoint hvacControlModeWriteDatapoint;
        private DeviceDatapoint hvacControlModeFeedbackDatapoint;
        private DeviceDatapoint fanSpeedWriteDatapoint;
        private DeviceDatapoint fanSpeedFeedbackDatapoint;
        private DeviceDatapoint vanesPositionWriteDatapoint;
        private DeviceDatapoint vanesPositionFeedbackDatapoint;
        private DeviceDatapoint setpointTemperatureWriteDatapoint;
        private DeviceDatapoint setpointTemperatureFeedbackDatapoint;
        private DeviceDatapoint errorFeedbackDatapoint;
        private DeviceDatapoint actualTemperatureFeedbackDatapoint;
        private DeviceDatapoint errorMessageFeedbackDatapoint;
        private DeviceDatapoint internalProbeTemperatureFeedbackDatapoint;
        private DeviceDatapoint externalProbeTemperatureFeedbackDatapoint;
        private DeviceDatapoint operationHoursFeedbackDatapoint;
        private DeviceDatapoint heatingCoolingWriteDatapoint;
        private DeviceDatapoint heatingCoolingFeedbackDatapoint;

        /// <summary>
        /// Empty constructor: an instance made through it has a null value, so Value returns null,
        /// and it has no datapoints added by this class.
        /// </summary>
        private KnxAirConditioning() { }
        /// <summary>
        /// Builds the device from prepared datapoints. The parameters share names with the cache
        /// fields and shadow them, so only the Datapoints list is filled here; the fields are
        /// populated later by the role properties. MinimalTemperature and MaximalTemperature keep
        /// their defaults of 0 and 30.0.
        /// </summary>
        public KnxAirConditioning(
            string name,
            DeviceDatapoint switchWriteDatapoint,
            DeviceDatapoint switchFeedbackDatapoint,
            DeviceDatapoint hvacControlModeWriteDatapoint,
            DeviceDatapoint hvacControlModeFeedbackDatapoint,
            DeviceDatapoint fanSpeedWriteDatapoint,
            DeviceDatapoint fanSpeedFeedbackDatapoint,
            DeviceDatapoint vanesPositionWriteDatapoint,
            DeviceDatapoint vanesPositionFeedbackDatapoint,
            DeviceDatapoint setpointTemperatureWriteDatapoint,
            DeviceDatapoint setpointTemperatureFeedbackDatapoint,
            DeviceDatapoint errorFeedbackDatapoint,
            DeviceDatapoint actualTemperatureFeedbackDatapoint,
            DeviceDatapoint errorMessageFeedbackDatapoint,
            DeviceDatapoint internalProbeTemperatureFeedbackDatapoint,
            DeviceDatapoint externalProbeTemperatureFeedbackDatapoint,
            DeviceDatapoint operationHoursFeedbackDatapoint,
            DeviceDatapoint heatingCoolingWriteDatapoint,
            DeviceDatapoint heatingCoolingFeedbackDatapoint,
            ITelegramsSender telegramSender) : base(EDeviceType.AirCondition, name, telegramSender)
        {
            value = new AirConditioningValue();

            // The four datapoints the device cannot work without are added unconditionally; the
            // Single-based properties later require exactly one of each role.
            Datapoints.Add(switchWriteDatapoint);
            Datapoints.Add(switchFeedbackDatapoint);
            Datapoints.Add(setpointTemperatureWriteDatapoint);
            Datapoints.Add(setpointTemperatureFeedbackDatapoint);
            // Every remaining datapoint is optional and is added only when the caller passed one,
            // so its property may later return null.
            if (actualTemperatureFeedbackDatapoint != null) Datapoints.Add(actualTemperatureFeedbackDatapoint);
            if (hvacControlModeWriteDatapoint != null) Datapoints.Add(hvacControlModeWriteDatapoint);
            if (hvacControlModeFeedbackDatapoint != null) Datapoints.Add(hvacControlModeFeedbackDatapoint);
            if (vanesPositionWriteDatapoint != null) Datapoints.Add(vanesPositionWriteDatapoint);
            if (vanesPositionFeedbackDatapoint != null) Datapoints.Add(vanesPositionFeedbackDatapoint);
            if (fanSpeedWriteDatapoint != null) Datapoints.Add(fanSpeedWriteDatapoint);
            if (fanSpeedFeedbackDatapoint != null) Datapoints.Add(fanSpeedFeedbackDatapoint);
            // When an error feedback datapoint is present, the value starts with IsErrorActive set
            // to true. The first telegram on that address overwrites it with the decoded alarm
            // state.
            if (errorFeedbackDatapoint != null)
            {
                Datapoints.Add(errorFeedbackDatapoint);
                value.IsErrorActive = true;
            }
            if (errorMessageFeedbackDatapoint != null) Datapoints.Add(errorMessageFeedbackDatapoint);
            if (internalProbeTemperatureFeedbackDatapoint != null) Datapoints.Add(internalProbeTemperatureFeedbackDatapoint);
            if (externalProbeTemperatureFeedbackDatapoint != null) Datapoints.Add(externalProbeTemperatureFeedbackDatapoint);
            if (operationHoursFeedbackDatapoint != null) Datapoints.Add(operationHoursFeedbackDatapoint);
            if (heatingCoolingWriteDatapoint != null) Datapoints.Add(heatingCoolingWriteDatapoint);
            if (heatingCoolingFeedbackDatapoint != null) Datapoints.Add(heatingCoolingFeedbackDatapoint);
        }
        /// <summary>
        /// Builds the device from a DTO of group-address strings. Each DeviceDatapoint is created
        /// with a DPT class matching its role, and the two boolean arguments are false for write
        /// roles and true for feedback roles. Optional roles are skipped when their address is null
        /// or empty.
        /// </summary>
        public KnxAirConditioning(AirConditioningDTO airConditioningDTO, ITelegramsSender telegramsSender) : base(airConditioningDTO, telegramsSender)
        {
            value = new AirConditioningValue();

            // Only this constructor copies the temperature bounds; here the DTO value replaces the
            // 30.0 default of MaximalTemperature.
            MaximalTemperature = airConditioningDTO.MaximalTemperature;
            MinimalTemperature = airConditioningDTO.MinimalTemperature;
            // The four mandatory addresses are used without an emptiness check, matching the four
            // checks in IsAirConditioning.
            Datapoints.Add(new DeviceDatapoint(airConditioningDTO.SwitchWriteAddress, new DPTSwitch(), false, false, EDatapointRole.SwitchWrite));
            Datapoints.Add(new DeviceDatapoint(airConditioningDTO.SwitchFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.SwitchFeedback));
            Datapoints.Add(new DeviceDatapoint(airConditioningDTO.SetpointTemperatureWriteAddress, new DPTValueTemp(), false, false, EDatapointRole.SetpointTemperatureWrite));
            Datapoints.Add(new DeviceDatapoint(airConditioningDTO.SetpointTemperatureFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.SetpointTemperatureFeedback));
            // The measured room temperature uses the TemperatureFeedback role, which
            // ActualTemperatureFeedbackDatapoint looks up.
            if (!string.IsNullOrEmpty(airConditioningDTO.ActualTemperatureFeedbackAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.ActualTemperatureFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.TemperatureFeedback));
            if (!string.IsNullOrEmpty(airConditioningDTO.HvacControlModeWriteAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.HvacControlModeWriteAddress, new DPTHVACContrMode(), false, false, EDatapointRole.HvacControlModeWrite));
            if (!string.IsNullOrEmpty(airConditioningDTO.HvacControlModeFeedbackAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.HvacControlModeFeedbackAddress, new DPTHVACContrMode(), true, true, EDatapointRole.HvacControlModeFeedback));
            // Vanes position and fan speed both use the scaling type; HandleTelegram stores their
            // decoded values as int.
            if (!string.IsNullOrEmpty(airConditioningDTO.VanesPositionWriteAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.VanesPositionWriteAddress, new DPTScaling(), false, false, EDatapointRole.VanesPositionWrite));
            if (!string.IsNullOrEmpty(airConditioningDTO.VanesPositionFeedbackAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.VanesPositionFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.VanesPositionFeedback));
            if (!string.IsNullOrEmpty(airConditioningDTO.FanSpeedWriteAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.FanSpeedWriteAddress, new DPTScaling(), false, false, EDatapointRole.FanSpeedWrite));
            if (!string.IsNullOrEmpty(airConditioningDTO.FanSpeedFeedbackAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.FanSpeedFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.FanSpeedFeedback));
            // The alarm datapoint gets the AirConErrorFeedback role and primes IsErrorActive to
            // true, as in the other constructor.
            if (!string.IsNullOrEmpty(airConditioningDTO.ErrorFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(airConditioningDTO.ErrorFeedbackAddress, new DPTAlarm(), true, true, EDatapointRole.AirConErrorFeedback));
                value.IsErrorActive = true;
            }
            if (!string.IsNullOrEmpty(airConditioningDTO.HeatingCoolingWriteAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.HeatingCoolingWriteAddress, new DPTHeatCool(), false, false, EDatapointRole.HeatingCoolingWrite));
            if (!string.IsNullOrEmpty(airConditioningDTO.HeatingCoolingFeedbackAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.HeatingCoolingFeedbackAddress, new DPTHeatCool(), true, true, EDatapointRole.HeatingCoolingFeedback));
            // The text error message uses the ErrorFeedback role, which is separate from the
            // AirConErrorFeedback alarm role above. ErrorMessageFeedbackDatapoint and
            // ErrorFeedbackDatapoint each look up one of the two roles.
            if (!string.IsNullOrEmpty(airConditioningDTO.ErrorMessageFeedbackAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.ErrorMessageFeedbackAddress, new DPTString8859(), true, true, EDatapointRole.ErrorFeedback));
            if (!string.IsNullOrEmpty(airConditioningDTO.InternalProbeTemperatureFeedbackAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.InternalProbeTemperatureFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.InternalProbeFeedbackTemperature));
            if (!string.IsNullOrEmpty(airConditioningDTO.ExternalProbeTemperatureFeedbackAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.ExternalProbeTemperatureFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.ExternalProbeFeedbackTemperature));
            // Operation hours are decoded with DPTLongDeltaTimeSec, and the decoded value is
            // stored as is in value.OperationHours.
            if (!string.IsNullOrEmpty(airConditioningDTO.OperationHoursFeedbackAddress)) Datapoints.Add(new DeviceDatapoint(airConditioningDTO.OperationHoursFeedbackAddress, new DPTLongDeltaTimeSec(), true, true, EDatapointRole.OperationHoursFeedback));
        }

        /// <summary>
        /// Classifies a function as air conditioning when it has, for each of switch write, switch
        /// read, temperature write and temperature read, at least one datapoint with the matching
        /// DPT ID, flag and at least one group address. Optional datapoints play no part. One
        /// datapoint can satisfy two checks: a DPT_Switch datapoint with both WriteFlag and
        /// ReadFlag set and a group address, plus one DPT_Value_Temp datapoint likewise, is enough
        /// to return true.
        /// </summary>
        public static bool IsAirConditioning(EpdFunction function)
        {
            return function.Datapoints.Any(dp => dp.DatapointType.ID == "DPT_Switch" && dp.WriteFlag && dp.GroupAddresses.Count > 0)
                && function.Datapoints.Any(dp => dp.DatapointType.ID == "DPT_Switch" && dp.ReadFlag && dp.GroupAddresses.Count > 0)
                && function.Datapoints.Any(dp => dp.DatapointType.ID == "DPT_Value_Temp" && dp.WriteFlag && dp.GroupAddresses.Count > 0)
                && function.Datapoints.Any(dp => dp.DatapointType.ID == "DPT_Value_Temp" && dp.ReadFlag && dp.GroupAddresses.Count > 0);
        }

        /// <summary>
        /// Mandatory role: Single throws InvalidOperationException when no datapoint, or more than
        /// one, has the role. JsonIgnore keeps all these accessors out of serialized JSON.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint SwitchWriteDatapoint => switchWriteDatapoint ??= Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.SwitchWrite);
        [JsonIgnore]
        public DeviceDatapoint SwitchFeedbackDatapoint => switchFeedbackDatapoint ??= Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.SwitchFeedback);
        /// <summary>
        /// Optional role: SingleOrDefault returns null when the role is absent, and a null result
        /// is not cached. Two datapoints with the same role still throw.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint HvacControlModeWriteDatapoint => hvacControlModeWriteDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HvacControlModeWrite);
        [JsonIgnore]
        public DeviceDatapoint HvacControlModeFeedbackDatapoint => hvacControlModeFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HvacControlModeFeedback);
        [JsonIgnore]
        public DeviceDatapoint FanSpeedWriteDatapoint => fanSpeedWriteDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.FanSpeedWrite);
        [JsonIgnore]
        public DeviceDatapoint FanSpeedFeedbackDatapoint => fanSpeedFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.FanSpeedFeedback);
        [JsonIgnore]
        public DeviceDatapoint VanesPositionWriteDatapoint => vanesPositionWriteDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.VanesPositionWrite);
        [JsonIgnore]
        public DeviceDatapoint VanesPositionFeedbackDatapoint => vanesPositionFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.VanesPositionFeedback);
        [JsonIgnore]
        public DeviceDatapoint SetpointTemperatureWriteDatapoint => setpointTemperatureWriteDatapoint ??= Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.SetpointTemperatureWrite);
        [JsonIgnore]
        public DeviceDatapoint SetpointTemperatureFeedbackDatapoint => setpointTemperatureFeedbackDatapoint ??= Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.SetpointTemperatureFeedback);
        /// <summary>
        /// Alarm on/off datapoint, found through AirConErrorFeedback and not through ErrorFeedback.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint ErrorFeedbackDatapoint => errorFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.AirConErrorFeedback);
        [JsonIgnore]
        public DeviceDatapoint ActualTemperatureFeedbackDatapoint => actualTemperatureFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.TemperatureFeedback);
        /// <summary>
        /// Error text datapoint, found through the ErrorFeedback role that the DTO constructor
        /// gives to ErrorMessageFeedbackAddress.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint ErrorMessageFeedbackDatapoint => errorMessageFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ErrorFeedback);
        [JsonIgnore]
        public DeviceDatapoint InternalProbeTemperatureFeedbackDatapoint => internalProbeTemperatureFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.InternalProbeFeedbackTemperature);
        [JsonIgnore]
        public DeviceDatapoint ExternalProbeTemperatureFeedbackDatapoint => externalProbeTemperatureFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ExternalProbeFeedbackTemperature);
        [JsonIgnore]
        public DeviceDatapoint OperationHoursFeedbackDatapoint => operationHoursFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.OperationHoursFeedback);
        [JsonIgnore]
        public DeviceDatapoint HeatingCoolingWriteDatapoint => heatingCoolingWriteDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HeatingCoolingWrite);
        [JsonIgnore]
        public DeviceDatapoint HeatingCoolingFeedbackDatapoint => heatingCoolingFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HeatingCoolingFeedback);
        /// <summary>
        /// Returns the same instance that HandleTelegram mutates, so callers holding it see later
        /// updates without reading the property again.
        /// </summary>
        public AirConditioningValue Value => value;
        /// <summary>
        /// Last decoded heating/cooling state. It stays null until a telegram arrives on the
        /// heating/cooling feedback address and is kept here rather than in Value.
        /// </summary>
        public DPTHeatCoolValues? HeatingCoolingIdentifictor { get; set; }

        /// <summary>
        /// Sends one GroupValueWrite per command to the group address of the write datapoint for
        /// that action, passing the DPT ID so the sender can encode the string value. It returns
        /// true once the telegram is handed to the sender and false for a missing required
        /// parameter or an unknown action.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            switch (command.Action)
            {
                // Both actions send the action name itself as the value. The sender is expected to
                // map "Switch" and "Off" to the switch value.
                case EAction.Switch:
                case EAction.Off:
                    telegramsSender.SendCommand(SwitchWriteDatapoint.GroupAddress, command.Action.ToString(), SwitchWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    return true;
                // The parameter must name a DPTHVACContrModeValues member or hold a numeric
                // string; otherwise Enum.Parse throws ArgumentException. The enum value is sent as
                // its decimal number, so a member whose value is 3 is sent as "3".
                case EAction.HvacContrMode:
                    if (string.IsNullOrEmpty(command.Parameter))
                    {
                        log.Warn("'Parameter' required for 'action': 'SelectHVACContrMode'");
                        return false;
                    }

                    var hvacContrMode = (int)Enum.Parse(typeof(DPTHVACContrModeValues), command.Parameter);
                    telegramsSender.SendCommand(HvacControlModeWriteDatapoint.GroupAddress, hvacContrMode.ToString(), HvacControlModeWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    return true;
                // Fan speed is sent as the raw parameter string with no emptiness check; turning
                // it into a KNX value is left to the sender's encoding for the DPT ID.
                case EAction.FanSpeed:
                    telegramsSender.SendCommand(FanSpeedWriteDatapoint.GroupAddress, command.Parameter, FanSpeedWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    return true;
                // The vanes position requires a non-empty parameter, which is then passed through
                // unchanged.
                case EAction.SelectVanesPosition:
                    if (string.IsNullOrEmpty(command.Parameter))
                    {
                        log.Warn("'Parameter' required for 'action': 'SelectVanesPosition'");
                        return false;
                    }
                    telegramsSender.SendCommand(VanesPositionWriteDatapoint.GroupAddress, command.Parameter, VanesPositionWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    return true;
                // The setpoint is sent as the raw parameter string, for example "21.5", to the
                // setpoint write address with no emptiness check.
                case EAction.Temperature:
                    telegramsSender.SendCommand(SetpointTemperatureWriteDatapoint.GroupAddress, command.Parameter, SetpointTemperatureWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    return true;
                // Same parsing rule as the HVAC mode, applied to DPTHeatCoolValues: the member's
                // numeric value is sent as a string.
                case EAction.HeatingCooling:
                    if (string.IsNullOrEmpty(command.Parameter))
                    {
                        log.Warn("'Parameter' required for 'action': 'SelectHeatingCooling'");
                        return false;
                    }
                    var heatingcoolingContrMode = (int)Enum.Parse(typeof(DPTHeatCoolValues), command.Parameter);
                    // The DPT ID is read from the backing field, which is non-null here only
                    // because the HeatingCoolingWriteDatapoint property in the first argument has
                    // just filled it. C# evaluates arguments left to right, so this argument must
                    // stay after that one.
                    telegramsSender.SendCommand(HeatingCoolingWriteDatapoint.GroupAddress, heatingcoolingContrMode.ToString(), heatingCoolingWriteDatapoint.DatapointType.ID, KnxCommandType.GroupValueWrite);
                    return true;
                // Unknown actions are logged and fall through to return false.
                default:
                    log.Warn("Unknown 'action': '{0}'", command.Action);
                    break;
            }
            return false;
        }

        /// <summary>
        /// Routes an incoming telegram by comparing its destination address bytes with each
        /// feedback datapoint's group address, converted on every call. Only the first matching
        /// branch runs, in this fixed order, and telegrams matching none are ignored. Each branch
        /// feeds the payload to the datapoint's DPT object, reads the decoded value back with
        /// GetValue, stores it and raises OnValueChanged with a short description.
        /// </summary>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // Switch feedback is mandatory, so it is checked first and without a null guard; its
            // property throws if the role is missing.
            if (telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(SwitchFeedbackDatapoint.GroupAddress)))
            {
                SwitchFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // IsOn is true only for the On value; any other decoded switch value turns it off.
                Value.IsOn = (DPTSwitchValues)((DPTSwitch)SwitchFeedbackDatapoint.DatapointType).GetValue() == DPTSwitchValues.On;
                OnValueChanged("Switch state update");
            }
            else if (HvacControlModeFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(HvacControlModeFeedbackDatapoint.GroupAddress)))
            {
                HvacControlModeFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // If the feedback DPT is not a DPTHVACContrMode, HvacContrMode is set to null.
                // Otherwise it is set to the ToString form of the decoded mode.
                Value.HvacContrMode = ((HvacControlModeFeedbackDatapoint is not null)
                                       && (((HvacControlModeFeedbackDatapoint.DatapointType as DPTHVACContrMode) is not null)))
                                      ? ((DPTHVACContrMode)HvacControlModeFeedbackDatapoint.DatapointType).GetValue().ToString() : null;
                OnValueChanged("HVAC contr mode value update");
            }
            else if (FanSpeedFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(FanSpeedFeedbackDatapoint.GroupAddress)))
            {
                FanSpeedFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The decoded scaling value is cast to int before it is stored as the fan speed.
                value.FanSpeed = (int)((DPTScaling)FanSpeedFeedbackDatapoint.DatapointType).GetValue();
                OnValueChanged("Fan speed value update");
            }
            else if (VanesPositionFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(VanesPositionFeedbackDatapoint.GroupAddress)))
            {
                VanesPositionFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                value.VanesPosition = (int)((DPTScaling)VanesPositionFeedbackDatapoint.DatapointType).GetValue();
                OnValueChanged("Vanes position value update");
            }
            else if (SetpointTemperatureFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(SetpointTemperatureFeedbackDatapoint.GroupAddress)))
            {
                SetpointTemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Setpoint feedback goes to value.Temperature; the measured room temperature has
                // its own branch below and goes to ActualTemperature.
                value.Temperature = ((DPTValueTemp)SetpointTemperatureFeedbackDatapoint.DatapointType).GetValue();
                OnValueChanged("Setpoint temperature value update");
            }
            else if (ErrorFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(ErrorFeedbackDatapoint.GroupAddress)))
            {
                ErrorFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // This replaces the IsErrorActive value primed by the constructor: it is true only
                // while the alarm decodes as Active.
                value.IsErrorActive = (DPTAlarmValues)((DPTAlarm)ErrorFeedbackDatapoint.DatapointType).GetValue() == DPTAlarmValues.Active;
                OnValueChanged("Error value update");
            }
            else if (ActualTemperatureFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(ActualTemperatureFeedbackDatapoint.GroupAddress)))
            {
                ActualTemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                value.ActualTemperature = ((DPTValueTemp)ActualTemperatureFeedbackDatapoint.DatapointType).GetValue();
                OnValueChanged("Actual temperature value update");
            }
            else if (ErrorMessageFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(ErrorMessageFeedbackDatapoint.GroupAddress)))
            {
                ErrorMessageFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The full decoded text replaces any earlier error message and is not appended to
                // it.
                value.ErrorMessages = ((DPTString8859)ErrorMessageFeedbackDatapoint.DatapointType).GetValue();
                OnValueChanged("Error messages value update");
            }
            else if (InternalProbeTemperatureFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(InternalProbeTemperatureFeedbackDatapoint.GroupAddress)))
            {
                InternalProbeTemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                value.InternalProbeTemperature = ((DPTValueTemp)InternalProbeTemperatureFeedbackDatapoint.DatapointType).GetValue();
                OnValueChanged("Internal probe temperature value update");
            }
            else if (ExternalProbeTemperatureFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(ExternalProbeTemperatureFeedbackDatapoint.GroupAddress)))
            {
                ExternalProbeTemperatureFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                value.ExternalProbeTemperature = ((DPTValueTemp)ExternalProbeTemperatureFeedbackDatapoint.DatapointType).GetValue();
                OnValueChanged("External probe temperature value update");
            }
            else if (OperationHoursFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(OperationHoursFeedbackDatapoint.GroupAddress)))
            {
                OperationHoursFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                value.OperationHours = ((DPTLongDeltaTimeSec)OperationHoursFeedbackDatapoint.DatapointType).GetValue();
                OnValueChanged("Operation hours value update");
            }
            else if (HeatingCoolingFeedbackDatapoint is not null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(HeatingCoolingFeedbackDatapoint.GroupAddress)))
            {
                // The decoded value goes to HeatingCoolingIdentifictor, and a null DPT yields the
                // enum default. A value of First raises a 'Heating' change notice, and any other
                // value raises a 'Cooling' one.
                HeatingCoolingFeedbackDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                HeatingCoolingIdentifictor = (HeatingCoolingFeedbackDatapoint.DatapointType is null)
                    ? default(DPTHeatCoolValues) : (HeatingCoolingFeedbackDatapoint.DatapointType as DPTHeatCool).GetValue();
                if (HeatingCoolingIdentifictor.GetValueOrDefault() != DPTHeatCoolValues.First)
                {
                    OnValueChanged("HeatingCooling is 'Cooling'");
                }
                else if (HeatingCoolingIdentifictor == DPTHeatCoolValues.First)
                {
                    OnValueChanged("HeatingCooling is 'Heating'");
                }
            }
        }

        /// <summary>
        /// Two instances are equal when they have the same runtime type and their four mandatory
        /// datapoints are equal under DeviceDatapoint.Equals. Name, Id, optional datapoints and
        /// live values are not compared. Reading the Single-based properties throws if either side
        /// lacks a mandatory role.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj is null) || obj.GetType() != GetType()) return false;

            KnxAirConditioning otherAC = (KnxAirConditioning)obj;
            return SwitchWriteDatapoint.Equals(otherAC.SwitchWriteDatapoint)
                && SwitchFeedbackDatapoint.Equals(otherAC.SwitchFeedbackDatapoint)
                && SetpointTemperatureWriteDatapoint.Equals(otherAC.SetpointTemperatureWriteDatapoint)
                && SetpointTemperatureFeedbackDatapoint.Equals(otherAC.SetpointTemperatureFeedbackDatapoint);
        }
        /// <summary>
        /// Folds the members into one int by repeated hash = hash * 3 + part, starting at 64, so
        /// the first step gives 192 plus Id's hash. Swapping any two lines changes the result. In
        /// C#'s default unchecked context the multiplications wrap on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            var datapointComparer = EqualityComparer<DeviceDatapoint>.Default;
            int hashCode = 64;
            hashCode = hashCode * 3 + Id.GetHashCode();
            hashCode = hashCode * 3 + IconId.GetHashCode();
            hashCode = hashCode * 3 + DeviceType.GetHashCode();
            hashCode = hashCode * 3 + EqualityComparer<string>.Default.GetHashCode(Name);
            hashCode = hashCode * 3 + Enabled.GetHashCode();
            hashCode = hashCode * 3 + EqualityComparer<ITelegramsSender>.Default.GetHashCode(telegramsSender);
            // List<T> does not override GetHashCode, so this term depends on the list instance and
            // not on its contents.
            hashCode = hashCode * 3 + EqualityComparer<List<DeviceDatapoint>>.Default.GetHashCode(Datapoints);
            hashCode = hashCode * 3 + EqualityComparer<AirConditioningValue>.Default.GetHashCode(value);
            // EqualityComparer.Default returns 0 for a null argument, so unread caches and absent
            // optional datapoints each contribute 0 at this step.
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(switchWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(switchFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(hvacControlModeWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(hvacControlModeFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(fanSpeedWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(fanSpeedFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(vanesPositionWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(vanesPositionFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(setpointTemperatureWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(setpointTemperatureFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(errorFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(actualTemperatureFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(errorMessageFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(internalProbeTemperatureFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(externalProbeTemperatureFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(operationHoursFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(heatingCoolingWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(heatingCoolingFeedbackDatapoint);
            // Reading the properties here runs the role lookups and fills any caches still empty.
            // A missing mandatory role throws at this point.
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(SwitchWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(SwitchFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(HvacControlModeWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(HvacControlModeFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(FanSpeedWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(FanSpeedFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(VanesPositionWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(VanesPositionFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(SetpointTemperatureWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(SetpointTemperatureFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(ErrorFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(ActualTemperatureFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(ErrorMessageFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(InternalProbeTemperatureFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(ExternalProbeTemperatureFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(OperationHoursFeedbackDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(HeatingCoolingWriteDatapoint);
            hashCode = hashCode * 3 + datapointComparer.GetHashCode(HeatingCoolingFeedbackDatapoint);
            hashCode = hashCode * 3 + EqualityComparer<AirConditioningValue>.Default.GetHashCode(Value);
            return hashCode;
        }
        /// <summary>
        /// Places the air conditioner under the HVAC device group.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.HVAC;

        /// <summary>
        /// Lower and upper temperature bounds, 0 and 30.0 by default. Only the DTO constructor sets
        /// them; the other constructor leaves the defaults.
        /// </summary>
        public double MinimalTemperature { get; set; }
        public double MaximalTemperature { get; set; } = 30.0;
    }
}
