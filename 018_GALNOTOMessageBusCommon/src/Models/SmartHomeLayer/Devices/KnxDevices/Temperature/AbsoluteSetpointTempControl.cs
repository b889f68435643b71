/*
 * Models a KNX thermostat that is controlled by writing an absolute setpoint temperature, built
 * either from ready datapoints or from a DTO of group address strings. Incoming bus telegrams are
 * matched by destination address to one feedback datapoint, decoded, and copied into a single
 * TemperatureControlValue, and a change notification fires only when that field really changes.
 * Temperature commands become group writes to the setpoint write address, and other commands go to
 * the base class. A static check decides from a function description whether it fits this kind of
 * control, and equality and hashing add the setpoint write datapoint to the base comparison.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature
{
    public class AbsoluteSetpointTempControl : KnxTemperatureControl
    {
        #region Properties

        private static readonly LogManagerFactory log = LogManager.GetLogger<AbsoluteSetpointTempControl>();

        /// <summary>
        /// Single throws unless exactly one datapoint carries the SetpointTemperatureWrite role, so
        /// every caller, including Execute, Equals and GetHashCode, relies on a constructor having
        /// added that datapoint once.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint SetpointTemperatureWrite => Datapoints
                                                                .Single(dp => dp.DatapointRole == EDatapointRole.SetpointTemperatureWrite);

        /// <summary>
        /// The one state object that HandleTelegram updates in place; Value returns this same
        /// instance, so readers see each update.
        /// </summary>
        private TemperatureControlValue temperatureValue;

        public override TemperatureControlValue Value => temperatureValue;

        #endregion Properties

        #region Constructors

        /// <summary>
        /// This constructor does not create temperatureValue, so Value stays null on an instance
        /// built this way unless something else sets it.
        /// </summary>
        private AbsoluteSetpointTempControl()
        {
        }

        public AbsoluteSetpointTempControl(string name,
                                           DeviceDatapoint setpointTemperatureWrite,
                                           DeviceDatapoint setpointTemperatureFeedback,
                                           DeviceDatapoint actualTemperature,
                                           DeviceDatapoint modeWrite,
                                           DeviceDatapoint modeFeedback,
                                           DeviceDatapoint coolingFeedback,
                                           DeviceDatapoint heatingFeedback,
                                           ITelegramsSender telegramsSender)
            : base(name, telegramsSender)
        {
            // Created before any telegram can arrive, because HandleTelegram writes straight into
            // its fields.
            temperatureValue = new TemperatureControlValue();

            // The setpoint feedback, setpoint write and actual temperature datapoints are added
            // unconditionally; the four optional ones below are added only when not null, so their
            // roles are otherwise missing from Datapoints.
            Datapoints.Add(setpointTemperatureFeedback);
            Datapoints.Add(setpointTemperatureWrite);
            Datapoints.Add(actualTemperature);

            if (modeWrite != null)
                Datapoints.Add(modeWrite);
            if (modeFeedback != null)
                Datapoints.Add(modeFeedback);
            if (coolingFeedback != null)
                Datapoints.Add(coolingFeedback);
            if (heatingFeedback != null)
                Datapoints.Add(heatingFeedback);
        }

        /// <summary>
        /// Builds each datapoint from an address string in the DTO; feedback datapoints pass true
        /// as the fourth argument and write datapoints pass false.
        /// </summary>
        public AbsoluteSetpointTempControl(AbsoluteSetpointTempControlDTO deviceDTO, ITelegramsSender telegramsSender)
            : base(deviceDTO, telegramsSender)
        {
            temperatureValue = new TemperatureControlValue();
        
            Datapoints.Add(new DeviceDatapoint(deviceDTO.ActualTemperatureFeedbackAddress,
                                                           new DPTValueTemp(),
                                                           false,
                                                           true,
                                                           EDatapointRole.ActualTemperature));
            Datapoints.Add(new DeviceDatapoint(deviceDTO.TemperatureWriteAddress,
                                                           new DPTValueTemp(),
                                                           false,
                                                           false,
                                                           EDatapointRole.SetpointTemperatureWrite));

            // Only this constructor copies the temperature limits; the datapoint-based constructor
            // leaves them as the base sets them.
            MaximalTemperature = deviceDTO.MaximalTemperature;
            MinimalTemperature = deviceDTO.MinimalTemperature;

            // A null or empty address skips that optional datapoint, so the role is simply not
            // present.
            if (!string.IsNullOrEmpty(deviceDTO.HvacModeWriteAddress))
                Datapoints.Add(new DeviceDatapoint(deviceDTO.HvacModeWriteAddress,
                                                               new DPTHVACMode(),
                                                               false,
                                                               false,
                                                               EDatapointRole.TemperatureControlMode));

            Datapoints.Add(new DeviceDatapoint(deviceDTO.SetpointTemperatureFeedbackAddress,
                                                           new DPTValueTemp(),
                                                           false,
                                                           true,
                                                           EDatapointRole.SetpointTemperatureFeedback));

            if (!string.IsNullOrEmpty(deviceDTO.HvacModeFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(deviceDTO.HvacModeFeedbackAddress,
                                                               new DPTHVACMode(),
                                                               false,
                                                               true,
                                                               EDatapointRole.TemperatureControlModeFeedback));

            // Cooling and heating use switch datapoints, which HandleTelegram turns into nullable
            // booleans.
            if (!string.IsNullOrEmpty(deviceDTO.CoolingFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(deviceDTO.CoolingFeedbackAddress,
                                                               new DPTSwitch(),
                                                               false,
                                                               true,
                                                               EDatapointRole.CoolingFeedback));

            if (!string.IsNullOrEmpty(deviceDTO.HeatingFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(deviceDTO.HeatingFeedbackAddress,
                                                               new DPTSwitch(),
                                                               false,
                                                               true,
                                                               EDatapointRole.HeatingFeedback));
        }


        #endregion Constructors

        #region Methods

        /// <summary>
        /// Counts the DPTValueTemp datapoints that have at least one group address, once for those
        /// with WriteFlag and once for those with TransmitFlag; a datapoint with both flags counts
        /// in both. Example: one writable setpoint and one transmitting actual temperature give 1
        /// and 1, sum 2, so true; 3 writable and 2 transmitting give sum 5, so false; zero in
        /// either count gives false.
        /// </summary>
        public static bool IsAbsoluteSetpointTemperatureControl(EpdFunction function)
        {
            var sensorEpdDatapointsCount = function.Datapoints.Where(dp => dp.DatapointType.ID == "DPTValueTemp"
                                                                         && dp.WriteFlag
                                                                         && dp.GroupAddresses.Count > 0)
                                                               .Count();

            var outputEpdDatapointsCount = function.Datapoints.Where(dp => dp.DatapointType.ID == "DPTValueTemp"
                                                                         && dp.TransmitFlag
                                                                         && dp.GroupAddresses.Count > 0)
                                                               .Count();

            return sensorEpdDatapointsCount > 0 && outputEpdDatapointsCount > 0 && sensorEpdDatapointsCount + outputEpdDatapointsCount < 5;
        }

        /// <summary>
        /// Checks setpoint, actual temperature, mode, cooling and heating feedback in that order,
        /// and the first address match handles the telegram and returns, so one telegram updates at
        /// most one field. Telegrams for any other address are ignored.
        /// </summary>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {
            if (SetpointTemperatureFeedback != null
                && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SetpointTemperatureFeedback.GroupAddress)))
            {
                // The payload is decoded into the datapoint type first, and the value is then read
                // back from it.
                SetpointTemperatureFeedback.DatapointType.HandleTelegram(telegram.Payload);
                var currentSetpointTemperature = SetpointTemperatureFeedback.DatapointType == null ? 0 : (SetpointTemperatureFeedback.DatapointType as DPTValueTemp).GetValue();
                // An unchanged value returns early, so listeners are notified only on real
                // changes.
                if (currentSetpointTemperature == Value.SetpointTemperature)
                    return;

                temperatureValue.SetpointTemperature = currentSetpointTemperature;
                OnValueChanged(nameof(temperatureValue.SetpointTemperature));
                return;
            }

            // Unlike the other branches, this one has no null check, so the actual temperature
            // datapoint must exist.
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(ActualTemperatureFeedback.GroupAddress)))
            {
                ActualTemperatureFeedback.DatapointType.HandleTelegram(telegram.Payload);
                // Rounded to two decimals before comparing, e.g. a decoded 21.456 becomes 21.46,
                // so differences smaller than that raise no notification.
                var currentActualTemperature = ActualTemperatureFeedback.DatapointType == null ? 0 : Math.Round((ActualTemperatureFeedback.DatapointType as DPTValueTemp).GetValue(), 2);

                if (currentActualTemperature != Value.ActualTemperature)
                {
                    temperatureValue.ActualTemperature = currentActualTemperature;
                    OnValueChanged(nameof(temperatureValue.ActualTemperature));
                }
                return;
            }

            if (ModeFeedback != null
                && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(ModeFeedback.GroupAddress)))
            {
                ModeFeedback.DatapointType.HandleTelegram(telegram.Payload);
                // The mode is stored as the string form of the decoded value; it becomes null if
                // the datapoint type is not DPTHVACMode.
                var currentMode = (ModeFeedback.DatapointType as DPTHVACMode)?.GetValue().ToString();
                if (currentMode == Value.HvacMode)
                    return;

                temperatureValue.HvacMode = currentMode;
                OnValueChanged(nameof(temperatureValue.HvacMode));
                return;
            }

            if (CoolingFeedback != null
                && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(CoolingFeedback.GroupAddress)))
            {
                CoolingFeedback.DatapointType.HandleTelegram(telegram.Payload);
                // Only the On switch value counts as cooling; any other decoded value gives false.
                var currentIsCooling = CoolingFeedback.DatapointType == null ? null : (bool?)((CoolingFeedback.DatapointType as DPTSwitch).GetValue() == DPTSwitchValues.On);

                if (currentIsCooling == Value.IsCooling)
                    return;

                temperatureValue.IsCooling = currentIsCooling;
                OnValueChanged(nameof(temperatureValue.IsCooling));
                return;
            }

            if (HeatingFeedback != null
                && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(HeatingFeedback.GroupAddress)))
            {
                HeatingFeedback.DatapointType.HandleTelegram(telegram.Payload);
                // Same conversion as for cooling: On gives true, anything else false.
                var currentIsHeating = HeatingFeedback.DatapointType == null ? null : (bool?)((HeatingFeedback.DatapointType as DPTSwitch).GetValue() == DPTSwitchValues.On);

                if (currentIsHeating == Value.IsHeating)
                    return;

                temperatureValue.IsHeating = currentIsHeating;
                OnValueChanged(nameof(temperatureValue.IsHeating));
                return;
            }
        }

        /// <summary>
        /// A Temperature action passes its Parameter string as is, with the write datapoint's type
        /// ID, to the sender as a group write; it is not parsed or compared with the temperature
        /// limits here. True means only that the command was handed to the sender.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            if (command.Action == EAction.Temperature)
            {
                // A null or empty parameter has no temperature to send, so it logs a warning and
                // returns false without sending.
                if (string.IsNullOrEmpty(command.Parameter))
                {
                    log.Warn("Cannot process SetTemperature command. Parameter should specify temperature. Parameter: " + command.Parameter);
                    return false;
                }

                telegramsSender.SendCommand(SetpointTemperatureWrite.GroupAddress, command.Parameter, SetpointTemperatureWrite.DatapointType.ID, KnxCommandType.GroupWrite);
                return true;
            }

            // Actions other than Temperature are left to the base class.
            return base.Execute(command);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this == obj)
            {
                return true;
            }

            // The as cast also accepts subclasses, and two devices are equal only if the base
            // comparison passes and their setpoint write datapoints are equal.
            AbsoluteSetpointTempControl device = obj as AbsoluteSetpointTempControl;
            if (device != null)
            {
                if (base.Equals(obj))
                {
                    return SetpointTemperatureWrite.Equals(device.SetpointTemperatureWrite);
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Combines the base hash with the write group address hash, e.g. base 5 and address 2
            // give 5 * 13 + 2 = 67; in the default unchecked context a large product wraps around
            // instead of throwing.
            return base.GetHashCode() * 13 + SetpointTemperatureWrite.GroupAddress.GetHashCode();
        }

        /// <summary>
        /// Places this device in the HVAC device group.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.HVAC;

        #endregion
    }
}
