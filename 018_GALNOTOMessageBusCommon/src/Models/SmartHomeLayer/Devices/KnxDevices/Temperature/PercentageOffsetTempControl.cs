/*
 * Models a KNX temperature control that sets its target by writing a percentage offset around a
 * fixed comfort setpoint instead of writing a temperature. Datapoints are registered by role,
 * either from datapoints passed in or built from a DTO's addresses, and OffsetWrite and
 * OffsetFeedback look them up again by that role. Offset feedback telegrams become a setpoint
 * temperature only when no setpoint temperature feedback datapoint exists; every other telegram
 * goes to the common handling. Temperature commands are turned back into a percentage, clamped to
 * 0 to 100 and sent as a write.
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
    /// Temperature control whose setpoint is the comfort setpoint moved by an offset given in
    /// percent (DPT 5.001): 50 % is no offset, 0 % and 100 % are -OffsetFactor and +OffsetFactor °C.
    /// </summary>
    public class PercentageOffsetTempControl : KnxTemperatureControl
    {
        /// <summary>
        /// The one value object this device reports through Value; HandleTelegram changes it in
        /// place and hands the same instance to HandleCommonTelegram.
        /// </summary>
        private readonly TemperatureControlValue value = new TemperatureControlValue();

        public PercentageOffsetTempControl(string name, DeviceDatapoint offsetWrite, DeviceDatapoint offsetFeedback, DeviceDatapoint actualTemperature,
                                           DeviceDatapoint setpointTemperatureFeedback, DeviceDatapoint coolingFeedback, DeviceDatapoint modeWrite,
                                           DeviceDatapoint modeFeedback, DeviceDatapoint heatingFeedback, ITelegramsSender telegramsSender)
            : base(name, telegramsSender)
        {
            // Add skips null arguments, so any of these datapoints may be left out; each one kept
            // has its role overwritten with the role given here.
            Add(offsetWrite, EDatapointRole.SetpointOffsetWrite);
            Add(offsetFeedback, EDatapointRole.SetpointOffsetFeedback);
            Add(actualTemperature, EDatapointRole.ActualTemperature);
            Add(setpointTemperatureFeedback, EDatapointRole.SetpointTemperatureFeedback);
            Add(coolingFeedback, EDatapointRole.CoolingFeedback);
            Add(modeWrite, EDatapointRole.HvacModeWrite);
            Add(modeFeedback, EDatapointRole.HvacModeFeedback);
            Add(heatingFeedback, EDatapointRole.HeatingFeedback);
        }

        public PercentageOffsetTempControl(PercentageOffsetTempControlDTO dto, ITelegramsSender telegramsSender) : base(dto, telegramsSender)
        {
            OffsetFactor = dto.OffsetFactor;
            SetpointComfort = dto.SetpointComfort;
            SetpointStandby = dto.SetpointStandby;
            SetpointEconomy = dto.SetpointEconomy;
            SetpointProtection = dto.SetpointProtection;
            IsDefaultSetpointEnabled = dto.IsDefaultSetpointEnabled;
            MinimalTemperature = dto.MinimalTemperature;
            MaximalTemperature = dto.MaximalTemperature;
            // Offset write and actual temperature are added directly, so they exist even when the
            // DTO's address is empty; the others go through AddAddress, which drops empty
            // addresses.
            Datapoints.Add(new DeviceDatapoint(dto.SetpointOffsetWriteAddress, new DPTScaling(), false, false, EDatapointRole.SetpointOffsetWrite));
            AddAddress(dto.SetpointOffsetFeedbackAddress, new DPTScaling(), true, EDatapointRole.SetpointOffsetFeedback);
            Datapoints.Add(new DeviceDatapoint(dto.ActualTemperatureFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.ActualTemperature));
            AddAddress(dto.SetpointTemperatureFeedbackAddress, new DPTValueTemp(), true, EDatapointRole.SetpointTemperatureFeedback);
            AddAddress(dto.HvacModeWriteAddress, new DPTHVACMode(), false, EDatapointRole.HvacModeWrite);
            AddAddress(dto.HvacModeFeedbackAddress, new DPTHVACMode(), true, EDatapointRole.HvacModeFeedback);
            AddAddress(dto.CoolingFeedbackAddress, new DPTSwitch(), true, EDatapointRole.CoolingFeedback);
            AddAddress(dto.HeatingFeedbackAddress, new DPTSwitch(), true, EDatapointRole.HeatingFeedback);
        }

        private void Add(DeviceDatapoint datapoint, EDatapointRole role)
        {
            if (datapoint == null)
                return;
            datapoint.DatapointRole = role;
            Datapoints.Add(datapoint);
        }

        /// <summary>
        /// The one feedback flag is passed for both boolean parameters of DeviceDatapoint; a null
        /// or empty address adds nothing.
        /// </summary>
        private void AddAddress(string address, TaldaLor.API.Model.DatapointType type, bool feedback, EDatapointRole role)
        {
            if (!string.IsNullOrEmpty(address))
                Datapoints.Add(new DeviceDatapoint(address, type, feedback, feedback, role));
        }

        [JsonIgnore]
        public DeviceDatapoint OffsetWrite => ByRole(EDatapointRole.SetpointOffsetWrite);

        [JsonIgnore]
        public DeviceDatapoint OffsetFeedback => ByRole(EDatapointRole.SetpointOffsetFeedback);

        /// <summary>°C of the largest offset (0 % or 100 %).</summary>
        public double OffsetFactor { get; set; } = 3;
        public double SetpointComfort { get; set; } = 21;
        public double SetpointStandby { get; set; }
        public double SetpointEconomy { get; set; }
        public double SetpointProtection { get; set; }
        public bool IsDefaultSetpointEnabled { get; set; }

        public override TemperatureControlValue Value => value;

        /// <summary>A function with a writable percentage (DPT 5.001) offset and a temperature output.</summary>
        public static bool IsPercentageOffsetTemperatureControl(EpdFunction function)
        {
            // Both conditions must hold, though different datapoints may satisfy them, and each
            // needs at least one group address.
            return function.Datapoints.Any(dp => dp.DatapointType.ID == DPTScaling.IDENTIFIER && dp.WriteFlag && dp.GroupAddresses.Count > 0)
                   && function.Datapoints.Any(dp => dp.DatapointType.ID == DPTValueTemp.IDENTIFIER && dp.TransmitFlag && dp.GroupAddresses.Count > 0);
        }

        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            // Offset feedback is used only when there is no direct setpoint temperature feedback,
            // and only for a destination that matches its group address byte for byte.
            if (OffsetFeedback != null && SetpointTemperatureFeedback == null
                && telegram.DestinationAddress.SequenceEqual(TaldaLor.Interface.Util.GroupAddressUtil.GetGroupAddress(OffsetFeedback.GroupAddress)))
            {
                OffsetFeedback.DatapointType.HandleTelegram(telegram.Payload);
                // The cast relies on the offset feedback carrying a DPTScaling type, which the DTO
                // constructor gives it.
                var percent = ((DPTScaling)OffsetFeedback.DatapointType).GetValue();
                // With comfort 21 and factor 3: 50 % gives 21, 100 % gives 24, 0 % gives 18.
                value.SetpointTemperature = SetpointComfort + (percent - 50) / 50 * OffsetFactor;
                OnValueChanged(nameof(Value));
                // Returning here keeps the telegram from also going through the common handling.
                return;
            }
            HandleCommonTelegram(telegram, value);
        }

        public override bool Execute(SmartHomeCommandModel command)
        {
            if (command.Action != EAction.Temperature)
                return base.Execute(command);
            // Returns false without sending when there is no parameter, no offset write datapoint,
            // or a factor of zero or less, which would break the division below. It also returns
            // false for text that is not an invariant-culture number: "22.5" parses, "22,5" does
            // not.
            if (string.IsNullOrEmpty(command.Parameter) || OffsetWrite == null || OffsetFactor <= 0
                || !double.TryParse(command.Parameter, NumberStyles.Float, CultureInfo.InvariantCulture, out var target))
                return false;
            // Inverse of the feedback formula: target 22.5, comfort 21, factor 3 gives 50 + 1.5 /
            // 3 * 50 = 75. Target 30 gives 200, clamped to 100, so targets beyond the comfort
            // setpoint plus or minus the factor saturate.
            var percent = System.Math.Clamp(50 + (target - SetpointComfort) / OffsetFactor * 50, 0, 100);
            // The percentage is sent as invariant-culture text, for example "75", and the sender's
            // result becomes the command's result.
            return telegramsSender.SendCommand(OffsetWrite.GroupAddress, percent.ToString(CultureInfo.InvariantCulture), OffsetWrite.DatapointType.ID, KnxCommandType.Write);
        }
    }
}
