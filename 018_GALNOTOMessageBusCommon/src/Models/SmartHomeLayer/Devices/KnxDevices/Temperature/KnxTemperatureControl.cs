/*
 * Provides the shared part of KNX room temperature controls: locating datapoints by role, deciding
 * whether a building function qualifies, decoding the feedback every kind has, and writing the
 * HVAC mode. BitOffsetTempControl and MultiAbsoluteSetpointTempControl register datapoints with
 * roles and forward telegrams to HandleCommonTelegram. That method updates the
 * TemperatureControlValue they own and raises a change notification. Those two classes also call
 * the base Execute for actions they do not handle. Equality and hashing are keyed on the actual
 * and setpoint feedback datapoints.
 */
using System.Linq;
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature
{
    /// <summary>
    /// Base of the room temperature controls: the datapoints every kind shares (actual and setpoint
    /// temperature, HVAC mode, heating/cooling state), the allowed setpoint range and the HVAC mode
    /// command. How a setpoint is written differs per kind (absolute, offset, percentage, bit).
    /// </summary>
    public abstract class KnxTemperatureControl : KnxDevice, ITemperatureControl
    {
        // Lower-case parts of object names (ObjectFunction / Name) that mark a temperature control's datapoints
        public static string[] SetpointNameIdentifiers = { "soll", "setpoint" };
        public static string[] HeatingIndicationNameIdentifiers = { "heiz", "heating" };
        public static string[] CoolingIndicationNameIdentifiers = { "kühl", "cooling" };
        public static string[] ComfortIndicationNameIdentifiers = { "komfort", "comfort" };
        public static string[] StandbyIndicationNameIdentifiers = { "standby" };
        public static string[] NightIndicationNameIdentifiers = { "nacht", "night" };
        public static string[] FrostHeatProtectionIndicationNameIdentifiers = { "frost", "hitze" };

        /// <summary>
        /// A function with an actual temperature (DPT 9.001 with a group address) that can also be set: a writable
        /// setpoint or setpoint offset (DPT 9.001/9.002) or a writable HVAC mode (DPT 20.102).
        /// </summary>
        public static bool IsTemperatureControl(Building.EpdFunction function)
        {
            // The actual temperature must be readable or transmitted but not writable, so a
            // writable 9.001 setpoint does not count as the actual value.
            bool hasActual = function.Datapoints.Any(dp => dp.DatapointType?.ID == DPTValueTemp.IDENTIFIER && dp.GroupAddresses.Count > 0
                                                           && (dp.TransmitFlag || dp.ReadFlag) && !dp.WriteFlag);
            // Example: a read-only 9.001 actual value plus a writable 20.102 mode qualifies even
            // with no writable setpoint.
            bool canSet = function.Datapoints.Any(dp => dp.WriteFlag && dp.GroupAddresses.Count > 0
                                                        && (dp.DatapointType?.ID == DPTValueTemp.IDENTIFIER || dp.DatapointType?.ID == "9.002" || dp.DatapointType?.ID == "20.102"));
            return hasActual && canSet;
        }

        protected KnxTemperatureControl() { }

        protected KnxTemperatureControl(string name, ITelegramsSender telegramsSender)
            : base(EDeviceType.TemperatureControl, name, telegramsSender) { }

        protected KnxTemperatureControl(SmartHomeDeviceDTO deviceDTO, ITelegramsSender telegramsSender)
            : base(deviceDTO, telegramsSender) { }

        public abstract TemperatureControlValue Value { get; }

        public double MinimalTemperature { get; set; }

        /// <summary>
        /// The range defaults to 0 (the double default) through 30 °C; BitOffsetTempControl and
        /// MultiAbsoluteSetpointTempControl overwrite both bounds from their DTOs.
        /// </summary>
        public double MaximalTemperature { get; set; } = 30;

        [JsonIgnore]
        public DeviceDatapoint ActualTemperatureFeedback => ByRole(EDatapointRole.ActualTemperature, EDatapointRole.TemperatureFeedback);

        [JsonIgnore]
        public DeviceDatapoint SetpointTemperatureFeedback => ByRole(EDatapointRole.SetpointTemperatureFeedback);

        [JsonIgnore]
        public DeviceDatapoint ModeWrite => ByRole(EDatapointRole.HvacModeWrite, EDatapointRole.TemperatureControlMode);

        [JsonIgnore]
        public DeviceDatapoint ModeFeedback => ByRole(EDatapointRole.HvacModeFeedback, EDatapointRole.TemperatureControlModeFeedback);

        [JsonIgnore]
        public DeviceDatapoint CoolingFeedback => ByRole(EDatapointRole.CoolingFeedback);

        [JsonIgnore]
        public DeviceDatapoint HeatingFeedback => ByRole(EDatapointRole.HeatingFeedback);

        /// <summary>
        /// Roles are tried in the order given and the first datapoint of the first role present
        /// wins, e.g. ActualTemperatureFeedback prefers ActualTemperature over TemperatureFeedback;
        /// a null Datapoints list or null entries yield no match.
        /// </summary>
        protected DeviceDatapoint ByRole(params EDatapointRole[] roles)
        {
            foreach (var role in roles)
            {
                var datapoint = Datapoints?.FirstOrDefault(dp => dp != null && dp.DatapointRole == role);
                if (datapoint != null)
                    return datapoint;
            }
            return null;
        }

        /// <summary>The HVAC mode command writes the mode (its name or number) to the mode datapoint.</summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            // The parameter string is passed on unchanged for SendCommand to interpret with the
            // mode datapoint's DPT; any other action, a missing mode datapoint or an empty
            // parameter returns false, which is what derived controls get when they delegate here.
            if (command.Action == EAction.HvacMode && ModeWrite != null && !string.IsNullOrEmpty(command.Parameter))
                return telegramsSender.SendCommand(ModeWrite.GroupAddress, command.Parameter, ModeWrite.DatapointType.ID, KnxCommandType.Write);
            return false;
        }

        /// <summary>
        /// Takes a telegram for one of the shared feedback datapoints into the value; false when the
        /// telegram is for none of them.
        /// </summary>
        protected bool HandleCommonTelegram(BelriniaTelegram telegram, TemperatureControlValue value)
        {
            // Matches by comparing the telegram's destination bytes with the datapoint's parsed
            // group address.
            DeviceDatapoint Match(DeviceDatapoint dp) =>
                dp != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(dp.GroupAddress)) ? dp : null;

            DeviceDatapoint datapoint;
            // Checked in this order, so a telegram whose address matches several datapoints
            // updates only the first of them.
            if ((datapoint = Match(ActualTemperatureFeedback)) != null)
            {
                // The payload is decoded into the datapoint's own type instance before its value
                // is read.
                datapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Only the actual temperature is rounded, to two decimals; the setpoint below
                // keeps full precision.
                value.ActualTemperature = System.Math.Round(((DPTValueTemp)datapoint.DatapointType).GetValue(), 2);
            }
            else if ((datapoint = Match(SetpointTemperatureFeedback)) != null)
            {
                datapoint.DatapointType.HandleTelegram(telegram.Payload);
                value.SetpointTemperature = ((DPTValueTemp)datapoint.DatapointType).GetValue();
            }
            else if ((datapoint = Match(ModeFeedback)) != null)
            {
                datapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Tries the standard HVAC decoder first, then the MDT one, and stores the enum
                // name as text; with neither type HvacMode becomes null.
                value.HvacMode = (datapoint.DatapointType as DPTHVACMode)?.GetValue().ToString()
                                 ?? (datapoint.DatapointType as DPTHVACModeMDTCustom)?.GetValue().ToString();
            }
            else if ((datapoint = Match(HeatingFeedback)) != null)
                value.IsHeating = (telegram.Payload[telegram.Payload.Length - 1] & 0x01) == 1;
            else if ((datapoint = Match(CoolingFeedback)) != null)
                value.IsCooling = (telegram.Payload[telegram.Payload.Length - 1] & 0x01) == 1;
            else
                return false;
            // Runs only when a branch matched; the return value tells callers whether the telegram
            // was consumed.
            OnValueChanged(nameof(Value));
            return true;
        }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.HVAC;

        public override bool Equals(object obj)
        {
            // Two controls are equal only when they are of the same concrete type and have equal
            // actual and setpoint feedback datapoints.
            return obj is KnxTemperatureControl other && other.GetType() == GetType()
                   && Equals(ActualTemperatureFeedback, other.ActualTemperatureFeedback)
                   && Equals(SetpointTemperatureFeedback, other.SetpointTemperatureFeedback);
        }

        public override int GetHashCode()
        {
            int hash = 17;
            // Combines the group addresses of those two datapoints, with a missing one
            // contributing 0.
            hash = hash * 31 + (ActualTemperatureFeedback?.GroupAddress?.GetHashCode() ?? 0);
            hash = hash * 31 + (SetpointTemperatureFeedback?.GroupAddress?.GetHashCode() ?? 0);
            return hash;
        }
    }
}
