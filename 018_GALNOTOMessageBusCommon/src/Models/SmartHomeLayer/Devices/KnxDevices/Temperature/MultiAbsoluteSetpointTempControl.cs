/*
 * Implements a room temperature control that keeps a separate absolute setpoint for each HVAC mode
 * and for heating and cooling. Both constructors register datapoints under roles. The DTO
 * constructor also copies the range, the configured setpoint values and the HVAC decoding.
 * HandleTelegram handles the heating/cooling changeover itself and passes everything else to
 * HandleCommonTelegram, which keeps the mode and the heating/cooling flags in the shared value
 * current. Execute uses those flags and that mode to pick the setpoint datapoint for a new
 * temperature, so mode and changeover feedback must arrive first for the pick to be right;
 * UpdateTemperatureSetPoint writes all configured setpoints at once.
 */
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature
{
    /// <summary>
    /// Temperature control with one absolute setpoint per HVAC mode (comfort, standby, night,
    /// frost/heat protection), for heating, cooling or both. A new temperature is written to the
    /// setpoint of the current mode and of the current heating/cooling state.
    /// </summary>
    public class MultiAbsoluteSetpointTempControl : KnxTemperatureControl
    {
        /// <summary>
        /// Shared state; the HvacMode and IsCooling stored here decide which setpoint Execute
        /// writes.
        /// </summary>
        private readonly TemperatureControlValue value = new TemperatureControlValue();

        public MultiAbsoluteSetpointTempControl(string name,
            DeviceDatapoint comfortHeatingWrite, DeviceDatapoint comfortHeatingFeedback,
            DeviceDatapoint comfortCoolingWrite, DeviceDatapoint comfortCoolingFeedback,
            DeviceDatapoint nightHeatingWrite, DeviceDatapoint nightHeatingFeedback,
            DeviceDatapoint nightCoolingWrite, DeviceDatapoint nightCoolingFeedback,
            DeviceDatapoint frostProtectionHeatingWrite, DeviceDatapoint frostProtectionHeatingFeedback,
            DeviceDatapoint heatProtectionCoolingWrite, DeviceDatapoint heatProtectionCoolingFeedback,
            DeviceDatapoint standbyHeatingWrite, DeviceDatapoint setpointHeatingFeedback,
            DeviceDatapoint standbyCoolingWrite, DeviceDatapoint setpointCoolingFeedback,
            DeviceDatapoint setpointIncrement, DeviceDatapoint setpointDecrement,
            DeviceDatapoint actualTemperature, DeviceDatapoint heatingFeedback, DeviceDatapoint coolingFeedback,
            DeviceDatapoint modeWrite, EDeviceFunction deviceFunction, ITelegramsSender telegramsSender)
            : base(name, telegramsSender)
        {
            // DeviceFunction decides, in CurrentSetpointWrite, whether heating only, cooling only
            // or the changeover state selects the setpoint.
            DeviceFunction = deviceFunction;
            // Each Add skips a null argument and sets the role on the caller's instance, so a
            // datapoint passed in twice is added twice and ends up with the role of the later
            // call.
            Add(comfortHeatingWrite, EDatapointRole.ComfortSetpointHeatingWrite);
            Add(comfortHeatingFeedback, EDatapointRole.ComfortSetpointHeatingFeedback);
            Add(comfortCoolingWrite, EDatapointRole.ComfortSetpointCoolingWrite);
            Add(comfortCoolingFeedback, EDatapointRole.ComfortSetpointCoolingFeedback);
            Add(nightHeatingWrite, EDatapointRole.NightSetpointHeatingWrite);
            Add(nightHeatingFeedback, EDatapointRole.NightSetpointHeatingFeedback);
            Add(nightCoolingWrite, EDatapointRole.NightSetpointCoolingWrite);
            Add(nightCoolingFeedback, EDatapointRole.NightSetpointCoolingFeedback);
            Add(frostProtectionHeatingWrite, EDatapointRole.FrostProtectionSetpointHeatingWrite);
            Add(frostProtectionHeatingFeedback, EDatapointRole.FrostProtectionSetpointHeatingFeedback);
            Add(heatProtectionCoolingWrite, EDatapointRole.HeatProtectionSetpointCoolingWrite);
            Add(heatProtectionCoolingFeedback, EDatapointRole.HeatProtectionSetpointCoolingFeedback);
            Add(standbyHeatingWrite, EDatapointRole.StandbySetpointHeatingWrite);
            // The calculated (current) setpoint of heating, else of cooling, is the setpoint feedback.
            Add(setpointHeatingFeedback, EDatapointRole.SetpointTemperatureFeedback);
            Add(standbyCoolingWrite, EDatapointRole.StandbySetpointCoolingWrite);
            // When both current setpoints are given, the cooling one is filed under
            // StandbySetpointCoolingFeedback, a role no other argument of this constructor uses.
            Add(setpointCoolingFeedback, setpointHeatingFeedback == null ? EDatapointRole.SetpointTemperatureFeedback : EDatapointRole.StandbySetpointCoolingFeedback);
            // Step up/down datapoints keep the roles the caller gave them.
            if (setpointIncrement != null) Datapoints.Add(setpointIncrement);
            if (setpointDecrement != null) Datapoints.Add(setpointDecrement);
            Add(actualTemperature, EDatapointRole.ActualTemperature);
            Add(heatingFeedback, EDatapointRole.HeatingFeedback);
            Add(coolingFeedback, EDatapointRole.CoolingFeedback);
            // Only the step datapoints keep roles chosen by the caller, so any mode feedback for
            // this device must come through them; otherwise HandleCommonTelegram never updates
            // HvacMode.
            Add(modeWrite, EDatapointRole.HvacModeWrite);
        }

        public MultiAbsoluteSetpointTempControl(MultiAbsoluteSetpointTempControlDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            DeviceFunction = dto.DeviceFunction;
            // HeatingCoolingIdentifictor may stay null, which HandleTelegram treats as Heating.
            HeatingCoolingIdentifictor = dto.HeatingCoolingIdentifictor;
            MinimalTemperature = dto.MinimalTemperature;
            MaximalTemperature = dto.MaximalTemperature;
            // The configured setpoint values are only stored here; UpdateTemperatureSetPoint is
            // what sends them.
            SetpointComfortHeating = dto.SetpointComfortHeating;
            SetpointComfortCooling = dto.SetpointComfortCooling;
            SetpointStandbyHeating = dto.SetpointStandbyHeating;
            SetpointStandbyCooling = dto.SetpointStandbyCooling;
            SetpointNightHeating = dto.SetpointNightHeating;
            SetpointNightCooling = dto.SetpointNightCooling;
            SetpointFrostProtection = dto.SetpointFrostProtection;
            SetpointHeatProtection = dto.SetpointHeatProtection;
            // Every temperature datapoint, write or feedback, is DPT 9.001 and is added only when
            // its address is non-empty.
            Temp(dto.ActualTemperatureFeedbackAddress, true, EDatapointRole.ActualTemperature);
            Temp(dto.SetpointTemperatureFeedbackAddress, true, EDatapointRole.SetpointTemperatureFeedback);
            Temp(dto.ComfortSetpointHeatingWriteAddress, false, EDatapointRole.ComfortSetpointHeatingWrite);
            Temp(dto.ComfortSetpointHeatingFeedbackAddress, true, EDatapointRole.ComfortSetpointHeatingFeedback);
            Temp(dto.ComfortSetpointCoolingWriteAddress, false, EDatapointRole.ComfortSetpointCoolingWrite);
            Temp(dto.ComfortSetpointCoolingFeedbackAddress, true, EDatapointRole.ComfortSetpointCoolingFeedback);
            Temp(dto.StandbySetpointHeatingWriteAddress, false, EDatapointRole.StandbySetpointHeatingWrite);
            Temp(dto.StandbySetpointHeatingFeedbackAddress, true, EDatapointRole.StandbySetpointHeatingFeedback);
            Temp(dto.StandbySetpointCoolingWriteAddress, false, EDatapointRole.StandbySetpointCoolingWrite);
            Temp(dto.StandbySetpointCoolingFeedbackAddress, true, EDatapointRole.StandbySetpointCoolingFeedback);
            Temp(dto.NightSetpointHeatingWriteAddress, false, EDatapointRole.NightSetpointHeatingWrite);
            Temp(dto.NightSetpointHeatingFeedbackAddress, true, EDatapointRole.NightSetpointHeatingFeedback);
            Temp(dto.NightSetpointCoolingWriteAddress, false, EDatapointRole.NightSetpointCoolingWrite);
            Temp(dto.NightSetpointCoolingFeedbackAddress, true, EDatapointRole.NightSetpointCoolingFeedback);
            Temp(dto.FrostProtectionSetpointHeatingWriteAddress, false, EDatapointRole.FrostProtectionSetpointHeatingWrite);
            Temp(dto.FrostProtectionSetpointHeatingFeedbackAddress, true, EDatapointRole.FrostProtectionSetpointHeatingFeedback);
            Temp(dto.HeatProtectionSetpointCoolingWriteAddress, false, EDatapointRole.HeatProtectionSetpointCoolingWrite);
            Temp(dto.HeatProtectionSetpointCoolingFeedbackAddress, true, EDatapointRole.HeatProtectionSetpointCoolingFeedback);
            // The cast gives the conditional a common type so var can infer it; the feedback
            // datapoint below gets its own decoder instance of the same kind, because feedback
            // decoding keeps its state in that instance.
            var modeType = dto.HvacDecoding == EHvacDecoding.DPTofMDT ? (TaldaLor.API.Model.DatapointType)new DPTHVACModeMDTCustom() : new DPTHVACMode();
            if (!string.IsNullOrEmpty(dto.HvacModeWriteAddress))
                Datapoints.Add(new DeviceDatapoint(dto.HvacModeWriteAddress, modeType, false, false, EDatapointRole.HvacModeWrite));
            if (!string.IsNullOrEmpty(dto.HvacModeFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(dto.HvacModeFeedbackAddress, dto.HvacDecoding == EHvacDecoding.DPTofMDT ? new DPTHVACModeMDTCustom() : new DPTHVACMode(), true, true, EDatapointRole.HvacModeFeedback));
            // Changeover datapoints use DPTHeatCool; in this class only the feedback one is read,
            // by HandleTelegram.
            if (!string.IsNullOrEmpty(dto.HeatingCoolingWriteAddress))
                Datapoints.Add(new DeviceDatapoint(dto.HeatingCoolingWriteAddress, new DPTHeatCool(), false, false, EDatapointRole.HeatingCoolingWrite));
            if (!string.IsNullOrEmpty(dto.HeatingCoolingFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(dto.HeatingCoolingFeedbackAddress, new DPTHeatCool(), true, true, EDatapointRole.HeatingCoolingFeedback));
            if (!string.IsNullOrEmpty(dto.CoolingFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(dto.CoolingFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.CoolingFeedback));
            if (!string.IsNullOrEmpty(dto.HeatingFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(dto.HeatingFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.HeatingFeedback));
        }

        private void Add(DeviceDatapoint datapoint, EDatapointRole role)
        {
            if (datapoint == null)
                return;
            datapoint.DatapointRole = role;
            Datapoints.Add(datapoint);
        }

        /// <summary>
        /// The bool sets both DeviceDatapoint flags, as in the other DTO registrations.
        /// </summary>
        private void Temp(string address, bool feedback, EDatapointRole role)
        {
            if (!string.IsNullOrEmpty(address))
                Datapoints.Add(new DeviceDatapoint(address, new DPTValueTemp(), feedback, feedback, role));
        }

        [JsonIgnore] public DeviceDatapoint ComfortSetpointHeatingWrite => ByRole(EDatapointRole.ComfortSetpointHeatingWrite);
        [JsonIgnore] public DeviceDatapoint ComfortSetpointHeatingFeedback => ByRole(EDatapointRole.ComfortSetpointHeatingFeedback);
        [JsonIgnore] public DeviceDatapoint ComfortSetpointCoolingWrite => ByRole(EDatapointRole.ComfortSetpointCoolingWrite);
        [JsonIgnore] public DeviceDatapoint ComfortSetpointCoolingFeedback => ByRole(EDatapointRole.ComfortSetpointCoolingFeedback);
        [JsonIgnore] public DeviceDatapoint StandbySetpointHeatingWrite => ByRole(EDatapointRole.StandbySetpointHeatingWrite);
        [JsonIgnore] public DeviceDatapoint StandbySetpointHeatingFeedback => ByRole(EDatapointRole.StandbySetpointHeatingFeedback);
        [JsonIgnore] public DeviceDatapoint StandbySetpointCoolingWrite => ByRole(EDatapointRole.StandbySetpointCoolingWrite);
        [JsonIgnore] public DeviceDatapoint StandbySetpointCoolingFeedback => ByRole(EDatapointRole.StandbySetpointCoolingFeedback);
        [JsonIgnore] public DeviceDatapoint NightSetpointHeatingWrite => ByRole(EDatapointRole.NightSetpointHeatingWrite);
        [JsonIgnore] public DeviceDatapoint NightSetpointHeatingFeedback => ByRole(EDatapointRole.NightSetpointHeatingFeedback);
        [JsonIgnore] public DeviceDatapoint NightSetpointCoolingWrite => ByRole(EDatapointRole.NightSetpointCoolingWrite);
        [JsonIgnore] public DeviceDatapoint NightSetpointCoolingFeedback => ByRole(EDatapointRole.NightSetpointCoolingFeedback);
        [JsonIgnore] public DeviceDatapoint FrostProtectionSetpointHeatingWrite => ByRole(EDatapointRole.FrostProtectionSetpointHeatingWrite);
        [JsonIgnore] public DeviceDatapoint FrostProtectionSetpointHeatingFeedback => ByRole(EDatapointRole.FrostProtectionSetpointHeatingFeedback);
        [JsonIgnore] public DeviceDatapoint HeatProtectionSetpointCoolingWrite => ByRole(EDatapointRole.HeatProtectionSetpointCoolingWrite);
        [JsonIgnore] public DeviceDatapoint HeatProtectionSetpointCoolingFeedback => ByRole(EDatapointRole.HeatProtectionSetpointCoolingFeedback);
        [JsonIgnore] public DeviceDatapoint HeatingCoolingWrite => ByRole(EDatapointRole.HeatingCoolingWrite);
        [JsonIgnore] public DeviceDatapoint HeatingCoolingFeedback => ByRole(EDatapointRole.HeatingCoolingFeedback);

        /// <summary>
        /// Configured values, not live feedback: nothing in this class updates them from telegrams.
        /// </summary>
        public double SetpointComfortHeating { get; set; }
        public double SetpointComfortCooling { get; set; }
        public double SetpointStandbyHeating { get; set; }
        public double SetpointStandbyCooling { get; set; }
        public double SetpointNightHeating { get; set; }
        public double SetpointNightCooling { get; set; }
        public double SetpointFrostProtection { get; set; }
        public double SetpointHeatProtection { get; set; }

        public EDeviceFunction DeviceFunction { get; set; }

        /// <summary>Which DPT 1.100 value means heating on this device's heating/cooling datapoint.</summary>
        public DPTHeatCoolValues? HeatingCoolingIdentifictor { get; set; }

        public override TemperatureControlValue Value => value;

        /// <summary>A function with at least three writable temperature setpoints (one per mode).</summary>
        public static bool IsMultiAbsoluteSetpointTemperatureControl(EpdFunction function)
        {
            // Counts writable 9.001 datapoints that have an address; three or more are taken as
            // one setpoint per mode.
            return function.Datapoints.Count(dp => dp.DatapointType.ID == DPTValueTemp.IDENTIFIER && dp.WriteFlag && dp.GroupAddresses.Count > 0) >= 3;
        }

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // Checked before the shared handler, which does not know the changeover datapoint, so
            // one telegram can set both flags at once.
            if (HeatingCoolingFeedback != null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Interface.Util.GroupAddressUtil.GetGroupAddress(HeatingCoolingFeedback.GroupAddress)))
            {
                HeatingCoolingFeedback.DatapointType.HandleTelegram(telegram.Payload);
                // Heating when the decoded value equals the identifier, Heating by default; e.g.
                // with no identifier a Heating value gives IsHeating true and IsCooling false,
                // while with the identifier set to Cooling the mapping is inverted.
                var heating = ((DPTHeatCool)HeatingCoolingFeedback.DatapointType).GetValue() == (HeatingCoolingIdentifictor ?? DPTHeatCoolValues.Heating);
                value.IsHeating = heating;
                value.IsCooling = !heating;
                OnValueChanged(nameof(Value));
                return;
            }
            // Its result is ignored; unmatched telegrams leave the value unchanged.
            HandleCommonTelegram(telegram, value);
        }

        /// <summary>
        /// Pushes the configured setpoints (SetpointComfortHeating …) onto their write datapoints;
        /// setpoints without a write datapoint are skipped.
        /// </summary>
        public void UpdateTemperatureSetPoint()
        {
            // Frost protection pairs only with the heating write and heat protection only with the
            // cooling write, so each of those two values goes to a single datapoint.
            var setpoints = new (DeviceDatapoint Datapoint, double Value)[]
            {
                (ComfortSetpointHeatingWrite, SetpointComfortHeating),
                (ComfortSetpointCoolingWrite, SetpointComfortCooling),
                (StandbySetpointHeatingWrite, SetpointStandbyHeating),
                (StandbySetpointCoolingWrite, SetpointStandbyCooling),
                (NightSetpointHeatingWrite, SetpointNightHeating),
                (NightSetpointCoolingWrite, SetpointNightCooling),
                (FrostProtectionSetpointHeatingWrite, SetpointFrostProtection),
                (HeatProtectionSetpointCoolingWrite, SetpointHeatProtection)
            };
            // Values go out in invariant culture, e.g. 21.5 as "21.5" whatever the current
            // culture; they are not clamped to the allowed range, and send results are ignored.
            foreach (var (datapoint, value) in setpoints.Where(s => s.Datapoint != null))
                telegramsSender.SendCommand(datapoint.GroupAddress, value.ToString(CultureInfo.InvariantCulture), datapoint.DatapointType.ID, KnxCommandType.Write);
        }

        /// <summary>The setpoint datapoint of the current HVAC mode, for cooling or heating.</summary>
        private DeviceDatapoint CurrentSetpointWrite()
        {
            // Only an IsCooling of true selects cooling for a HeatingCooling device; a Heating
            // function and every other function value use the heating setpoints.
            bool cooling = DeviceFunction == EDeviceFunction.Cooling || (DeviceFunction == EDeviceFunction.HeatingCooling && value.IsCooling == true);
            // HvacMode holds the enum member name written by HandleCommonTelegram, so the nameof
            // labels match it directly; Economy maps to the night setpoints.
            switch (value.HvacMode)
            {
                case nameof(DPTHVACModeValues.Standby):
                    return cooling ? StandbySetpointCoolingWrite : StandbySetpointHeatingWrite;
                case nameof(DPTHVACModeValues.Economy):
                    return cooling ? NightSetpointCoolingWrite : NightSetpointHeatingWrite;
                case nameof(DPTHVACModeValues.BuildingProtection):
                    // Building protection means frost protection when heating and heat protection
                    // when cooling.
                    return cooling ? HeatProtectionSetpointCoolingWrite : FrostProtectionSetpointHeatingWrite;
                default:
                    // Comfort, any other name and no mode at all land here, e.g. a HeatingCooling
                    // device with IsCooling true gets ComfortSetpointCoolingWrite.
                    return cooling ? ComfortSetpointCoolingWrite : ComfortSetpointHeatingWrite;
            }
        }

        public override bool Execute(SmartHomeCommandModel command)
        {
            if (command.Action != EAction.Temperature)
                return base.Execute(command);
            // The datapoint is chosen before parsing, so a mode or changeover state without a
            // matching write datapoint makes the command return false.
            var setpoint = CurrentSetpointWrite();
            if (setpoint == null || string.IsNullOrEmpty(command.Parameter)
                || !double.TryParse(command.Parameter, NumberStyles.Float, CultureInfo.InvariantCulture, out var target))
                return false;
            // The upper bound is never below the lower, which Math.Clamp would reject with an
            // exception; e.g. a range of 5–30 turns 35 into 30, and a maximum of 0 with a minimum
            // of 5 pins every target to 5.
            target = System.Math.Clamp(target, MinimalTemperature, System.Math.Max(MinimalTemperature, MaximalTemperature));
            // Sent in invariant culture so the decimal separator is always a point.
            return telegramsSender.SendCommand(setpoint.GroupAddress, target.ToString(CultureInfo.InvariantCulture), setpoint.DatapointType.ID, KnxCommandType.Write);
        }
    }
}
