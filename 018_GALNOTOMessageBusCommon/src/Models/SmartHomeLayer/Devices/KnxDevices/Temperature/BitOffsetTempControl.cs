/*
 * Implements a room temperature control that can only nudge its setpoint: each telegram on the
 * step datapoint raises or lowers it by OffsetFactor degrees. The constructors register datapoints
 * by role, and incoming telegrams go straight to the shared handling in KnxTemperatureControl.
 * Execute uses the last setpoint feedback to work out how many step telegrams reach the requested
 * temperature. A correct result therefore depends on setpoint feedback having arrived before a
 * temperature command.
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
    /// Temperature control moved in steps: a one-bit offset datapoint raises (1) or lowers (0) the
    /// setpoint by one step of OffsetFactor °C per telegram.
    /// </summary>
    public class BitOffsetTempControl : KnxTemperatureControl
    {
        private readonly TemperatureControlValue value = new TemperatureControlValue();

        public BitOffsetTempControl(string name, DeviceDatapoint setpointOffsetWrite, DeviceDatapoint actualTemperature, DeviceDatapoint setpointTemperatureFeedback,
                                    DeviceDatapoint coolingFeedback, DeviceDatapoint modeWrite, DeviceDatapoint modeFeedback, DeviceDatapoint heatingFeedback,
                                    ITelegramsSender telegramsSender)
            : base(name, telegramsSender)
        {
            Add(setpointOffsetWrite, EDatapointRole.SetpointOffsetWrite);
            Add(actualTemperature, EDatapointRole.ActualTemperature);
            Add(setpointTemperatureFeedback, EDatapointRole.SetpointTemperatureFeedback);
            Add(coolingFeedback, EDatapointRole.CoolingFeedback);
            Add(modeWrite, EDatapointRole.HvacModeWrite);
            Add(modeFeedback, EDatapointRole.HvacModeFeedback);
            Add(heatingFeedback, EDatapointRole.HeatingFeedback);
        }

        public BitOffsetTempControl(BitOffsetTempControlDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            OffsetFactor = dto.OffsetFactor;
            MinimalTemperature = dto.MinimalTemperature;
            MaximalTemperature = dto.MaximalTemperature;
            // The step, actual and setpoint datapoints are added whatever the DTO address holds;
            // the optional ones below only when an address is given.
            Datapoints.Add(new DeviceDatapoint(dto.SetpointOffsetWriteAddress, new DPTStep(), false, false, EDatapointRole.SetpointOffsetWrite));
            Datapoints.Add(new DeviceDatapoint(dto.ActualTemperatureFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.ActualTemperature));
            Datapoints.Add(new DeviceDatapoint(dto.SetpointTemperatureFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.SetpointTemperatureFeedback));
            AddAddress(dto.HvacModeWriteAddress, new DPTHVACMode(), false, EDatapointRole.HvacModeWrite);
            AddAddress(dto.HvacModeFeedbackAddress, new DPTHVACMode(), true, EDatapointRole.HvacModeFeedback);
            AddAddress(dto.CoolingFeedbackAddress, new DPTSwitch(), true, EDatapointRole.CoolingFeedback);
            AddAddress(dto.HeatingFeedbackAddress, new DPTSwitch(), true, EDatapointRole.HeatingFeedback);
        }

        /// <summary>
        /// Skips absent datapoints and stamps the role onto the passed instance, so the caller's
        /// object is changed.
        /// </summary>
        private void Add(DeviceDatapoint datapoint, EDatapointRole role)
        {
            if (datapoint == null)
                return;
            datapoint.DatapointRole = role;
            Datapoints.Add(datapoint);
        }

        /// <summary>
        /// The feedback flag is passed for both boolean parameters of DeviceDatapoint.
        /// </summary>
        private void AddAddress(string address, TaldaLor.API.Model.DatapointType type, bool feedback, EDatapointRole role)
        {
            if (!string.IsNullOrEmpty(address))
                Datapoints.Add(new DeviceDatapoint(address, type, feedback, feedback, role));
        }

        [JsonIgnore]
        public DeviceDatapoint SetpointOffsetWrite => ByRole(EDatapointRole.SetpointOffsetWrite);

        /// <summary>°C one offset step moves the setpoint.</summary>
        public double OffsetFactor { get; set; } = 0.5;

        public override TemperatureControlValue Value => value;

        /// <summary>A function whose setpoint is moved by a one-bit step datapoint.</summary>
        public static bool IsBitOffsetTemperatureControl(EpdFunction function)
        {
            // Needs a writable DPTStep datapoint and a transmitting DPT 9.001 datapoint, each with
            // at least one group address.
            return function.Datapoints.Any(dp => dp.DatapointType.ID == DPTStep.IDENTIFIER && dp.WriteFlag && dp.GroupAddresses.Count > 0)
                   && function.Datapoints.Any(dp => dp.DatapointType.ID == DPTValueTemp.IDENTIFIER && dp.TransmitFlag && dp.GroupAddresses.Count > 0);
        }

        public override void HandleTelegram(BelriniaTelegram telegram) => HandleCommonTelegram(telegram, value);

        /// <summary>
        /// Temperature: sends as many up or down steps as bring the known setpoint nearest to the
        /// requested one (within the allowed range).
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            if (command.Action != EAction.Temperature)
                return base.Execute(command);
            // A non-positive OffsetFactor is rejected because the temperature difference is
            // divided by it below.
            if (string.IsNullOrEmpty(command.Parameter) || SetpointOffsetWrite == null || OffsetFactor <= 0
                || !double.TryParse(command.Parameter, NumberStyles.Float, CultureInfo.InvariantCulture, out var target))
                return false;
            // The target is clamped into [MinimalTemperature, MaximalTemperature] before the steps
            // are counted, so an out-of-range request moves only to the bound.
            if (target < MinimalTemperature) target = MinimalTemperature;
            if (target > MaximalTemperature) target = MaximalTemperature;
            // Example: setpoint 21, target 22.3, factor 0.5 gives round(2.6) = 3 steps up;
            // Math.Round rounds halves to even, so a target of 22.25 gives round(2.5) = 2.
            int steps = (int)System.Math.Round((target - Value.SetpointTemperature) / OffsetFactor);
            var bit = steps > 0 ? "1" : "0";
            // One telegram per step; send results are ignored, and true is returned even when no
            // step was needed.
            for (int i = 0; i < System.Math.Abs(steps); i++)
                telegramsSender.SendCommand(SetpointOffsetWrite.GroupAddress, bit, SetpointOffsetWrite.DatapointType.ID, KnxCommandType.Write);
            return true;
        }
    }
}
