/*
 * Models a KNX room temperature control whose setpoint is changed by writing an offset relative to
 * a stored comfort setpoint. Commands become offset writes on the bus, and incoming telegrams are
 * matched by group address to update the shared TemperatureControlValue and raise change
 * notifications. While isReadingSetpoint is true, setpoint and mode feedback telegrams are also
 * forwarded to private events. Those events let the async read and write helpers await the
 * device's answer. ReadDeviceParameters uses these helpers to find the comfort setpoint: it
 * switches to comfort mode with a zero offset, reads the resulting setpoint, and then restores the
 * previous mode and setpoint.
 */
using Newtonsoft.Json;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Interface.Util;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature
{
    public partial class AbsoluteOffsetTempControl : KnxTemperatureControl
    {
        /// <summary>
        /// Raised from HandleTelegram only while isReadingSetpoint is true, for telegrams on the
        /// mode feedback address; ReadHvacMode and SetHvacMode await it.
        /// </summary>
        private event EventHandler<BelriniaTelegram> HvacFeedbackReceived;
        /// <summary>
        /// Raised from HandleTelegram for setpoint feedback telegrams while isReadingSetpoint is
        /// true; ReadSetpoint, SetOffset and ListenForSetpointChange await it.
        /// </summary>
        private event EventHandler<BelriniaTelegram> SetpointFeedbackReceived;

        /// <summary>
        /// Fallback comfort setpoint, returned whenever the comfort value cannot be read from the
        /// device.
        /// </summary>
        private const double DEFAULT_COMFORT_SETPOINT = 23;
        private static readonly LogManagerFactory log = LogManager.GetLogger<AbsoluteOffsetTempControl>();

        /// <summary>
        /// Leaves temperatureValue unassigned, so Value returns null on instances built this way
        /// until another path sets it.
        /// </summary>
        private AbsoluteOffsetTempControl() : base() {

        }

        /// <summary>
        /// The first three datapoints are always added, and the optional ones are added only when
        /// non-null. SetpointComfort stays 0 here, so ReadDeviceParameters will query the device
        /// for it.
        /// </summary>
        public AbsoluteOffsetTempControl(string name, DeviceDatapoint setpointOffsetWrite, DeviceDatapoint setpointTemperatureFeedback, DeviceDatapoint actualTemperature, DeviceDatapoint setpointOffsetFeedback, DeviceDatapoint modeWrite, DeviceDatapoint modeFeedback, DeviceDatapoint coolingFeedback, DeviceDatapoint heatingFeedback, ITelegramsSender telegramsSender)
            : base(
                  name,
                  telegramsSender
                  )
        {
            this.temperatureValue = new TemperatureControlValue();

            Datapoints.Add(setpointOffsetWrite);
            Datapoints.Add(setpointTemperatureFeedback);
            Datapoints.Add(actualTemperature);
            if (setpointOffsetFeedback != null)
            {
                Datapoints.Add(setpointOffsetFeedback);
            }
            if (modeWrite != null) { Datapoints.Add(modeWrite); }
            if (modeFeedback != null) { Datapoints.Add(modeFeedback); }
            if (coolingFeedback != null) { Datapoints.Add(coolingFeedback); }
            if (heatingFeedback != null) { Datapoints.Add(heatingFeedback); }

        }

        /// <summary>
        /// Builds the datapoints from the DTO's group addresses, adding an optional datapoint only
        /// when its address is non-empty.
        /// </summary>
        public AbsoluteOffsetTempControl(AbsoluteOffsetTempControlDTO deviceDTO, ITelegramsSender telegramsSender)
            : base(
                  deviceDTO,
                  telegramsSender
                  )
        {
            this.temperatureValue = new TemperatureControlValue();

            MinimalTemperature = deviceDTO.MinimalTemperature;
            MaximalTemperature = deviceDTO.MaximalTemperature;

            Datapoints.Add(new DeviceDatapoint(deviceDTO.SetpointOffsetWriteAddress, new DPTValueTempd(), false, false, EDatapointRole.SetpointOffsetWrite));
            Datapoints.Add(new DeviceDatapoint(deviceDTO.SetpointTemperatureFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.SetpointTemperatureFeedback));
            Datapoints.Add(new DeviceDatapoint(deviceDTO.ActualTemperatureFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.ActualTemperatureFeedback));

            if (!string.IsNullOrEmpty(deviceDTO.SetpointOffsetFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(deviceDTO.SetpointOffsetFeedbackAddress, new DPTValueTempd(), true, true, EDatapointRole.SetpointOffsetFeedback));
            }
            if (!string.IsNullOrEmpty(deviceDTO.HvacModeWriteAddress)) { Datapoints.Add(new DeviceDatapoint(deviceDTO.HvacModeWriteAddress, new DPTHVACMode(), false, false, EDatapointRole.ModeWrite)); }
            if (!string.IsNullOrEmpty(deviceDTO.HvacModeFeedbackAddress))
            {
                DatapointType modeType;
                // The DTO selects how mode feedback is decoded; any value other than DPTofMDT
                // falls back to the standard HVAC mode type.
                if (deviceDTO.HvacDecoding == EHvacDecoding.DPTofMDT)
                {
                    modeType = new DPTHVACModeMDTCustom();
                }
                else
                {
                    modeType = new DPTHVACMode();
                }
                Datapoints.Add(new DeviceDatapoint(deviceDTO.HvacModeFeedbackAddress, modeType, true, true, EDatapointRole.ModeFeedback));
            }
            if (!string.IsNullOrEmpty(deviceDTO.CoolingFeedbackAddress)) { Datapoints.Add(new DeviceDatapoint(deviceDTO.CoolingFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.CoolingFeedback)); }
            if (!string.IsNullOrEmpty(deviceDTO.HeatingFeedbackAddress)) { Datapoints.Add(new DeviceDatapoint(deviceDTO.HeatingFeedbackAddress, new DPTSwitch(), true, true, EDatapointRole.HeatingFeedback)); }

            // A DTO comfort value of 0 makes ReadDeviceParameters read the comfort setpoint from
            // the device later.
            SetpointComfort = deviceDTO.SetpointComfort;

        }

        /// <summary>
        /// Returns true only when the function has at least one writable 9.002 datapoint with group
        /// addresses and more than one 9.001 datapoint with group addresses. For example, one
        /// writable 9.002 datapoint and two addressed 9.001 datapoints give true, while a single
        /// 9.001 datapoint gives false.
        /// </summary>
        public static bool IsAbsoluteOffsetTemperatureControl(EpdFunction function)
        {
            var absoluteSetpointDptIds = function.Datapoints.Where(dp => dp.DatapointType.ID == "9.002" && dp.WriteFlag && dp.GroupAddresses.Count > 0);
            var absoluteOffsetDptIds = function.Datapoints.Where(dp => dp.DatapointType.ID == "9.001" && dp.GroupAddresses.Count > 0);


            if (absoluteSetpointDptIds.Any())
            {
                return absoluteOffsetDptIds.Count() > 1;
            }

            return false;
        }

        /// <summary>
        /// Single throws if no datapoint, or more than one, has the SetpointOffsetWrite role, so
        /// every instance must carry exactly one.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint SetpointOffsetWrite { get => Datapoints.Single(dp => dp.DatapointRole == EDatapointRole.SetpointOffsetWrite); }

        /// <summary>
        /// Returns null when the optional offset feedback datapoint was not configured, and
        /// HandleTelegram and GetHashCode branch on that null.
        /// </summary>
        [JsonIgnore]
        public DeviceDatapoint SetpointOffsetFeedback { get => Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SetpointOffsetFeedback); }

        public double SetpointComfort { get; set; }

        public override TemperatureControlValue Value
        {
            get
            {
                return temperatureValue;
            }
        }

        #region Execute

        /// <summary>
        /// Action 0 is handled here as a temperature request and every other action goes to the
        /// base class. The requested absolute temperature is turned into an offset from
        /// SetpointComfort: a request of "22.5" with a comfort value of 23 sends -0.5.
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            const int DEVICE_COMMAND_SET_TEMPERATURE = 0;
            if (command.Action == DEVICE_COMMAND_SET_TEMPERATURE)
            {
                // An empty parameter is rejected with false before anything is sent.
                if (string.IsNullOrEmpty(command.Parameter))
                {
                    log.Warn("Set temperature action with no parameter");
                    return false;
                }

                // The listener is started without awaiting and before the write, so it is already
                // subscribed when feedback arrives.
                ListenForSetpointChange().ConfigureAwait(false);

                // The parameter is parsed with the invariant culture, so a decimal point is
                // expected, and a malformed number throws a FormatException from double.Parse.
                telegramsSender.SendCommand(SetpointOffsetWrite.GroupAddress, (double.Parse(command.Parameter, NumberStyles.Float, CultureInfo.InvariantCulture) - SetpointComfort).ToString(CultureInfo.InvariantCulture), SetpointOffsetWrite.DatapointType.ID, KnxCommandType.Write);
                return true;
            }

            return base.Execute(command);
        }

        /// <summary>
        /// Subscribes to SetpointFeedbackReceived through TaskExtension.Run with an empty action,
        /// and raises SetpointChange only if the awaited result is null.
        /// </summary>
        private async Task ListenForSetpointChange()
        {
            var firedEvent = await TaskExtension.Run<BelriniaTelegram>(
                () => { },
                handler => SetpointFeedbackReceived += handler,
                handler => SetpointFeedbackReceived -= handler
                );

            if (firedEvent == null)
            {
                OnValueChanged("SetpointChange");
            }
        }

        #endregion

        #region HandleTelegram

        /// <summary>
        /// Only the first matching address branch runs, and its datapoint decodes the payload
        /// before the value is read. The forwarding block at the end is a separate check, so one
        /// telegram can both update Value and wake a waiting reader.
        /// </summary>
        public override void HandleTelegram(BelriniaTelegram telegram)
        {

            // When offset feedback exists, the displayed setpoint is the sum of the setpoint
            // feedback and offset feedback values; for example, 23 and -0.5 give 22.5. A value
            // that cannot be cast to the expected type counts as 0.
            if (SetpointTemperatureFeedback != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SetpointTemperatureFeedback.GroupAddress)))
            {
                SetpointTemperatureFeedback.DatapointType.HandleTelegram(telegram.Payload);
                if (SetpointOffsetFeedback != null)
                {
                    double offset = (SetpointTemperatureFeedback.DatapointType as DPTValueTemp)?.GetValue() ?? 0;
                    double set = (SetpointOffsetFeedback.DatapointType as DPTValueTempd)?.GetValue() ?? 0;
                    temperatureValue.SetpointTemperature = offset + set;
                }
                else
                {
                    temperatureValue.SetpointTemperature = (SetpointTemperatureFeedback?.DatapointType as DPTValueTemp)?.GetValue() ?? 0;
                }
                OnValueChanged("SetpointTemperatureChange");
            }
            else if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(ActualTemperatureFeedback.GroupAddress)))
            {
                ActualTemperatureFeedback.DatapointType.HandleTelegram(telegram.Payload);
                // Rounds the reading to two decimals, so 21.456 becomes 21.46, and the change
                // event fires only when the rounded value differs from the stored one.
                var currentTemp = ActualTemperatureFeedback.DatapointType == null ? 0 : Math.Round(((DPTValueTemp)ActualTemperatureFeedback.DatapointType).GetValue(), 2);
                if (currentTemp != Value.ActualTemperature)
                {
                    temperatureValue.ActualTemperature = currentTemp;
                    OnValueChanged("ActualTemperatureChange");
                }
            }
            else if (ModeFeedback != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(ModeFeedback.GroupAddress)))
            {
                ModeFeedback.DatapointType.HandleTelegram(telegram.Payload);
                // The mode is stored as the enum's name string, and a feedback datapoint that is
                // not a DPTHVACMode yields null.
                string mode = ModeFeedback?.DatapointType == null || !(ModeFeedback.DatapointType is DPTHVACMode) ? null : ((DPTHVACMode)ModeFeedback.DatapointType).GetValue().ToString();
                temperatureValue.HvacMode = mode;
                OnValueChanged("HvacModeChange");
            }
            else if (CoolingFeedback != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(CoolingFeedback.GroupAddress)))
            {
                CoolingFeedback.DatapointType.HandleTelegram(telegram.Payload);
                // Cooling is true when the switch reads On, false otherwise, and null when the
                // datapoint is not a DPTSwitch; notification happens only on change.
                var cooling = CoolingFeedback?.DatapointType == null || !(CoolingFeedback.DatapointType is DPTSwitch) ? null : new bool?(((DPTSwitch)CoolingFeedback.DatapointType).GetValue() == DPTSwitchValues.On);
                if (cooling != Value.IsCooling)
                {
                    temperatureValue.IsCooling = cooling;
                    OnValueChanged("IsCoolingChange");
                }
            }
            else if (HeatingFeedback != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(HeatingFeedback.GroupAddress)))
            {
                HeatingFeedback.DatapointType.HandleTelegram(telegram.Payload);
                // Heating is decoded like cooling: true when the switch reads On, false otherwise,
                // and null when the datapoint is not a DPTSwitch.
                bool? heating = HeatingFeedback?.DatapointType == null || !(HeatingFeedback.DatapointType is DPTSwitch) ? null : new bool?(((DPTSwitch)HeatingFeedback.DatapointType).GetValue() == DPTSwitchValues.On);
                if (heating != Value.IsHeating)
                {
                    temperatureValue.IsHeating = heating;
                    OnValueChanged("IsHeatingChange");
                }
            }

            // Value has already been updated above, so handlers woken here can read the decoded
            // setpoint or mode from Value.
            if (isReadingSetpoint && ModeFeedback != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(ModeFeedback.GroupAddress)))
            {
                HvacFeedbackReceived?.Invoke(this, telegram);
            }
            else if (isReadingSetpoint && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SetpointTemperatureFeedback.GroupAddress)))
            {
                SetpointFeedbackReceived?.Invoke(this, telegram);
            }
        }

        #endregion


        /// <summary>
        /// Gates forwarding of feedback telegrams to the private events; ReadSetpointComfort sets
        /// it around its read sequence.
        /// </summary>
        private bool isReadingSetpoint;
        private TemperatureControlValue temperatureValue;

        /// <summary>
        /// Queries the device only while SetpointComfort is 0, so a comfort value supplied by the
        /// DTO is kept.
        /// </summary>
        public override async Task ReadDeviceParameters()
        {
            if (SetpointComfort == 0)
            {
                SetpointComfort = await ReadSetpointComfort(telegramsSender).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The method first records the current setpoint and mode. It then switches to comfort mode
        /// and writes a zero offset, so the setpoint the device reports back is the comfort
        /// setpoint itself. Any failed step or exception leaves the result at 23.
        /// </summary>
        private async Task<double> ReadSetpointComfort(ITelegramsSender telegramsSender)
        {
            double setpointComfort = DEFAULT_COMFORT_SETPOINT;

            try
            {
                isReadingSetpoint = true;

                var setpoint = await ReadSetpoint(telegramsSender).ConfigureAwait(false);
                if (!setpoint.HasValue)
                {
                    log.Warn("Cannot determine current offset for device {0}. Skipping...", Id, DEFAULT_COMFORT_SETPOINT);
                    return setpointComfort;
                }

                var mode = await ReadHvacMode(telegramsSender).ConfigureAwait(false);
                if (!mode.HasValue)
                {
                    log.Warn("Cannot determine current mode for device {0}. Will temporarily set mode to Auto in order to read the current setpoint...", Id, DEFAULT_COMFORT_SETPOINT);
                    return setpointComfort;
                }

                // The read value is accepted only if the device confirmed comfort mode and the
                // zero-offset write produced feedback; otherwise setpointComfort stays at the
                // default.
                var comfortMode = await SetHvacMode(DPTHVACModeValues.Comfort, telegramsSender).ConfigureAwait(false);
                var value = await SetOffset(0, telegramsSender).ConfigureAwait(false);

                if (comfortMode == DPTHVACModeValues.Comfort && value.HasValue)
                {
                    setpointComfort = value.Value;
                }

                // Cleared before restoring, so feedback from the restore writes is no longer
                // forwarded to the events.
                isReadingSetpoint = false;

                // The restore writes are started without awaiting. The offset restores the earlier
                // absolute setpoint: a previous setpoint of 21.5 with a comfort value of 23 writes
                // -1.5.
                SetHvacMode(mode.Value, telegramsSender).ConfigureAwait(false);
                SetOffset(setpoint.Value - setpointComfort, telegramsSender).ConfigureAwait(false);

                return setpointComfort;
            }
            catch (Exception ex)
            {
                log.Warn("Reading the comfort setpoint failed", ex);
                return DEFAULT_COMFORT_SETPOINT;
            }
        }

        /// <summary>
        /// Sends a read request to the setpoint feedback address and waits for the feedback event.
        /// HandleTelegram has already stored the decoded setpoint, so it is returned from Value;
        /// null means no telegram was received.
        /// </summary>
        private async Task<double?> ReadSetpoint(ITelegramsSender telegramsSender)
        {
            var telegram = await TaskExtension.Run<BelriniaTelegram>(
                () => telegramsSender.SendCommand(SetpointTemperatureFeedback.GroupAddress, "Q", "9.025", KnxCommandType.Read),
                handler => SetpointFeedbackReceived += handler,
                handler => SetpointFeedbackReceived -= handler
                );

            if (telegram == null) { return null; }

            return Value?.SetpointTemperature;
        }

        /// <summary>
        /// Returns null immediately when no mode feedback datapoint exists. Otherwise it sends a
        /// raw one-byte read and, once mode feedback arrives, returns GetHvacMode's result.
        /// </summary>
        private async Task<DPTHVACModeValues?> ReadHvacMode(ITelegramsSender telegramsSender)
        {
            if (ModeFeedback == null) { return null; }
            
            var telegram = await TaskExtension.Run<BelriniaTelegram>(
                () => telegramsSender.SendRawCommand(ModeFeedback.GroupAddress, new byte[] { 0 }, KnxCommandType.Read),
                handler => HvacFeedbackReceived += handler,
                handler => HvacFeedbackReceived -= handler
                );

            if (telegram == null) { return null; }

            return GetHvacMode();
        }

        /// <summary>
        /// Writes the offset and waits for setpoint feedback, then returns the setpoint that
        /// HandleTelegram stored for that feedback.
        /// </summary>
        private async Task<double?> SetOffset(double offsetValue, ITelegramsSender telegramsSender)
        {
            // The offset is formatted with the invariant culture, like the formatting used in
            // Execute.
            var telegram = await TaskExtension.Run<BelriniaTelegram>(
                () => telegramsSender.SendCommand(SetpointOffsetWrite.GroupAddress, offsetValue.ToString(CultureInfo.InvariantCulture), "9.002", KnxCommandType.Write),
                handler => SetpointFeedbackReceived += handler,
                handler => SetpointFeedbackReceived -= handler
                );

            if (telegram == null) { return null; }

            return Value?.SetpointTemperature;
        }

        /// <summary>
        /// Writes the mode's integer value with the write datapoint's type ID and waits for mode
        /// feedback. The caller compares the returned mode with the requested one to see whether
        /// the device accepted it.
        /// </summary>
        private async Task<DPTHVACModeValues?> SetHvacMode(DPTHVACModeValues hvacMode, ITelegramsSender telegramsSender)
        {
            var telegram = await TaskExtension.Run<BelriniaTelegram>(
                () => telegramsSender.SendCommand(ModeWrite.GroupAddress, ((int)hvacMode).ToString(), ModeWrite.DatapointType.ID, KnxCommandType.Write),
                handler => HvacFeedbackReceived += handler,
                handler => HvacFeedbackReceived -= handler
                );

            if (telegram == null) { return null; }

            return GetHvacMode();
        }

        /// <summary>
        /// Mixes the base hash with the offset write address hash, and adds the offset feedback
        /// address hash, multiplied by 23, only when that datapoint exists.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = base.GetHashCode() * 23;
            hash += SetpointOffsetWrite.GroupAddress.GetHashCode();
            if (SetpointOffsetFeedback != null)
            {
                hash += SetpointOffsetFeedback.GroupAddress.GetHashCode() * 23;
            }
            return hash;
        }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.HVAC;
    }
}
