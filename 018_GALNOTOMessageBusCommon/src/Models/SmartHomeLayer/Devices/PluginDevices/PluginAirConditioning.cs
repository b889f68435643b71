/*
 * Links a plugin-backed air conditioner to KNX group addresses in both directions. The constructor
 * builds one DeviceDatapoint for each configured address, tagging it with a role and the datapoint
 * type that encodes its payload. Role-named properties find those datapoints and cache them.
 * HandleTelegram matches an incoming telegram's destination against the write datapoints, decodes
 * the payload and passes the result to Execute as a SmartHomeCommandModel. HandleValueChanged
 * works the other way: it reads a new device value from JSON, copies each changed field into
 * Value, raises a change notification and answers on the matching feedback address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
    /// <summary>
    /// plugin air conditioning device
    /// </summary>
    public class PluginAirConditioning : PluginDevice, IAirConditioning, IKNXTelegramHandle
    {
        /// <summary>
        /// Set at the end of the constructor and used only by HandleValueChanged to send Response
        /// telegrams on feedback addresses.
        /// </summary>
        private ITelegramsSender telegramsSender;

        /// <summary>
        /// Each of these backing fields caches one role property below. A field stays null until
        /// its property is read and finds a datapoint with that role.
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
        /// Every address is optional. A null or empty address creates no datapoint, so the matching
        /// role property returns null and that feature is skipped both in HandleTelegram and in
        /// HandleValueChanged. The minimal and maximal temperatures are stored unchanged, without
        /// any check that minimal is below maximal.
        /// </summary>
        public PluginAirConditioning(
            Guid deviceId,
            string name,
            int? iconId,
            string switchWriteAddress,
            string switchFeedbackAddress,
            string hvacControlModeWriteAddress,
            string hvacControlModeFeedbackAddress,
            string fanSpeedWriteAddress,
            string fanSpeedFeedbackAddress,
            string vanesPositionWriteAddress,
            string vanesPositionFeedbackAddress,
            string setpointTemperatureWriteAddress,
            string setpointTemperatureFeedbackAddress,
            string errorFeedbackAddress,
            string actualTemperatureFeedbackAddress,
            string errorMessageFeedbackAddress,
            string internalProbeTemperatureFeedbackAddress,
            string externalProbeTemperatureFeedbackAddress,
            string operationHoursFeedbackAddress,
            string heatingCoolingWriteAddress,
            string heatingCoolingFeedbackAddress,
            double minimalTemperature,
            double maximalTemperature,
            IPluginCommunication pluginCommunication,
            ITelegramsSender telegramsSender
        ) : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            Name = name;
            // Datapoints must exist before the Add calls below. Value starts as a fresh
            // AirConditioningValue, and every later comparison in HandleValueChanged is made
            // against it.
            Datapoints = new List<DeviceDatapoint>();
            Value = new AirConditioningValue();
            MinimalTemperature = minimalTemperature;
            // This constructor always sets the maximum from its argument, so the initializer value
            // of 30 on MaximalTemperature is replaced whenever the device is built here.
            MaximalTemperature = maximalTemperature;
            IconId = iconId;
            DeviceType = EDeviceType.AirCondition;
            // Write datapoints receive commands from the bus. Each one gets the datapoint type
            // that decodes its payload: switch, HVAC control mode, scaling for fan speed and
            // vanes, a temperature value, and heat/cool.
            if (!string.IsNullOrEmpty(switchWriteAddress))
                Datapoints.Add(new DeviceDatapoint(switchWriteAddress, new DPTSwitch(), false, false, EDatapointRole.SwitchWrite));
            if (!string.IsNullOrEmpty(hvacControlModeWriteAddress))
                Datapoints.Add(new DeviceDatapoint(hvacControlModeWriteAddress, new DPTHVACContrMode(), false, false, EDatapointRole.HvacControlModeWrite));
            if (!string.IsNullOrEmpty(fanSpeedWriteAddress))
                Datapoints.Add(new DeviceDatapoint(fanSpeedWriteAddress, new DPTScaling(), false, false, EDatapointRole.FanSpeedWrite));
            // Fan speed and vanes position share the scaling type, so they are told apart only by
            // role and group address.
            if (!string.IsNullOrEmpty(vanesPositionWriteAddress))
                Datapoints.Add(new DeviceDatapoint(vanesPositionWriteAddress, new DPTScaling(), false, false, EDatapointRole.VanesPositionWrite));
            if (!string.IsNullOrEmpty(setpointTemperatureWriteAddress))
                Datapoints.Add(new DeviceDatapoint(setpointTemperatureWriteAddress, new DPTValueTemp(), false, false, EDatapointRole.SetpointTemperatureWrite));
            if (!string.IsNullOrEmpty(heatingCoolingWriteAddress))
                Datapoints.Add(new DeviceDatapoint(heatingCoolingWriteAddress, new DPTHeatCool(), false, false, EDatapointRole.HeatingCoolingWrite));

            // Feedback datapoints are added after the write ones. HandleTelegram never matches
            // them; they only serve as targets for Response telegrams sent from
            // HandleValueChanged.
            if (!string.IsNullOrEmpty(switchFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(switchFeedbackAddress, new DPTSwitch(), false, false, EDatapointRole.SwitchFeedback));
            if (!string.IsNullOrEmpty(hvacControlModeFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(hvacControlModeFeedbackAddress, new DPTHVACContrMode(), false, false, EDatapointRole.HvacControlModeFeedback));
            if (!string.IsNullOrEmpty(fanSpeedFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(fanSpeedFeedbackAddress, new DPTScaling(), false, false, EDatapointRole.FanSpeedFeedback));
            if (!string.IsNullOrEmpty(vanesPositionFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(vanesPositionFeedbackAddress, new DPTScaling(), false, false, EDatapointRole.VanesPositionFeedback));
            if (!string.IsNullOrEmpty(setpointTemperatureFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(setpointTemperatureFeedbackAddress, new DPTValueTemp(), false, false, EDatapointRole.SetpointTemperatureFeedback));
            // The alarm-typed error flag uses the AirConErrorFeedback role. The string-typed error
            // message below uses ErrorFeedback, so the two must not be swapped when roles are
            // looked up.
            if (!string.IsNullOrEmpty(errorFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(errorFeedbackAddress, new DPTAlarm(), false, false, EDatapointRole.AirConErrorFeedback));
            if (!string.IsNullOrEmpty(actualTemperatureFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(actualTemperatureFeedbackAddress, new DPTValueTemp(), false, false, EDatapointRole.TemperatureFeedback));
            if (!string.IsNullOrEmpty(errorMessageFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(errorMessageFeedbackAddress, new DPTString8859(), false, false, EDatapointRole.ErrorFeedback));
            if (!string.IsNullOrEmpty(internalProbeTemperatureFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(internalProbeTemperatureFeedbackAddress, new DPTValueTemp(), false, false, EDatapointRole.InternalProbeFeedbackTemperature));
            if (!string.IsNullOrEmpty(externalProbeTemperatureFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(externalProbeTemperatureFeedbackAddress, new DPTValueTemp(), false, false, EDatapointRole.ExternalProbeFeedbackTemperature));
            // Operation hours are registered with a long delta-time-in-seconds type, not an hour
            // count type.
            if (!string.IsNullOrEmpty(operationHoursFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(operationHoursFeedbackAddress, new DPTLongDeltaTimeSec(), false, false, EDatapointRole.OperationHoursFeedback));
            if (!string.IsNullOrEmpty(heatingCoolingFeedbackAddress))
                Datapoints.Add(new DeviceDatapoint(heatingCoolingFeedbackAddress, new DPTHeatCool(), false, false, EDatapointRole.HeatingCoolingFeedback));
            this.telegramsSender = telegramsSender;
        }
        #region switch

        /// <summary>
        /// air conditioning value
        /// </summary>
        public AirConditioningValue Value { get; }

        /// <summary>
        /// The property is looked up lazily and cached through the ?? assignment. SingleOrDefault
        /// throws if two datapoints share a role; the constructor adds at most one per role. When a
        /// role is absent, null is not cached, so every read scans the list again. A cached
        /// datapoint stays in use even if Datapoints is replaced later.
        /// </summary>
        public DeviceDatapoint SwitchWriteDatapoint => switchWriteDatapoint ?? (switchWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SwitchWrite));

        public DeviceDatapoint HvacControlModeWriteDatapoint => hvacControlModeWriteDatapoint ?? (hvacControlModeWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HvacControlModeWrite));

        public DeviceDatapoint FanSpeedWriteDatapoint => fanSpeedWriteDatapoint ?? (fanSpeedWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.FanSpeedWrite));

        public DeviceDatapoint VanesPositionWriteDatapoint => vanesPositionWriteDatapoint ?? (vanesPositionWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.VanesPositionWrite));

        public DeviceDatapoint SetpointTemperatureWriteDatapoint => setpointTemperatureWriteDatapoint ?? (setpointTemperatureWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SetpointTemperatureWrite));

        public DeviceDatapoint HeatingCoolingWriteDatapoint => heatingCoolingWriteDatapoint ?? (heatingCoolingWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HeatingCoolingWrite));


        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint SwitchFeedbackDatapoint => switchFeedbackDatapoint ?? (switchFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SwitchFeedback));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint HvacControlModeFeedbackDatapoint => hvacControlModeFeedbackDatapoint ?? (hvacControlModeFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HvacControlModeFeedback));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint FanSpeedFeedbackDatapoint => fanSpeedFeedbackDatapoint ?? (fanSpeedFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.FanSpeedFeedback));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint VanesPositionFeedbackDatapoint => vanesPositionFeedbackDatapoint ?? (vanesPositionFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.VanesPositionFeedback));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint SetpointTemperatureFeedbackDatapoint => setpointTemperatureFeedbackDatapoint ?? (setpointTemperatureFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SetpointTemperatureFeedback));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint ErrorFeedbackDatapoint => errorFeedbackDatapoint ?? (errorFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.AirConErrorFeedback));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint ActualTemperatureFeedbackDatapoint => actualTemperatureFeedbackDatapoint ?? (actualTemperatureFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.TemperatureFeedback));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint ErrorMessageFeedbackDatapoint => errorMessageFeedbackDatapoint ?? (errorMessageFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ErrorFeedback));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint InternalProbeTemperatureFeedbackDatapoint => internalProbeTemperatureFeedbackDatapoint ?? (internalProbeTemperatureFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.InternalProbeFeedbackTemperature));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint ExternalProbeTemperatureFeedbackDatapoint => externalProbeTemperatureFeedbackDatapoint ?? (externalProbeTemperatureFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ExternalProbeFeedbackTemperature));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint OperationHoursFeedbackDatapoint => operationHoursFeedbackDatapoint ?? (operationHoursFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.OperationHoursFeedback));

        /// <summary>
        /// feedback datapoint -> only to send the changes
        /// </summary>
        public DeviceDatapoint HeatingCoolingFeedbackDatapoint => heatingCoolingFeedbackDatapoint ?? (heatingCoolingFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HeatingCoolingFeedback));

        #region datapoints

        /// <summary>
        /// The setter is public, but the role properties above keep whatever datapoint they cached
        /// on first read. Replacing this list after any of them has been read therefore leaves
        /// stale references.
        /// </summary>
        public List<DeviceDatapoint> Datapoints { get; set; }

        #endregion datapoints

        #region KNX telegram handling

        /// <summary>
        /// knx telegram handle
        /// </summary>
        /// <param name="telegram"></param>
        public void HandleTelegram(BelriniaTelegram telegram)
        {
            // A null check comes first because a role with no configured address yields a null
            // datapoint, and reading its GroupAddress would throw.
            if (SwitchWriteDatapoint != null)
            {
                // GroupAddressUtil turns the stored address into a sequence. SequenceEqual then
                // compares it element by element with the telegram's destination, because
                // comparing the two directly would not test their contents.
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SwitchWriteDatapoint.GroupAddress)))
                {
                    // Decoding stores the value inside the shared datapoint type instance, so
                    // GetValue on the next line reads what this telegram carried. The two calls
                    // must stay in this order.
                    SwitchWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                    // Only a decoded value of exactly 1 counts as on. For example, a payload that
                    // decodes to 1 gives EAction.On, while 0 gives EAction.Off.
                    var isOn = (int)((DPTSwitch)SwitchWriteDatapoint.DatapointType).GetValue() == 1;
                    Execute(new SmartHomeCommandModel()
                    {
                        DeviceId = Id,
                        CommandType = ECommandType.VALUE,
                        Action = isOn ? EAction.On : EAction.Off
                    });
                    // Returning here stops a single telegram from triggering more than one
                    // command, even if another write datapoint shares the same group address.
                    return;
                }
            }
            if (HvacControlModeWriteDatapoint != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(HvacControlModeWriteDatapoint.GroupAddress)))
                {
                    HvacControlModeWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                    // The decoded HVAC mode travels as text in Parameter, using its default
                    // ToString form.
                    var value = ((DPTHVACContrMode)HvacControlModeWriteDatapoint.DatapointType).GetValue();
                    Execute(new SmartHomeCommandModel()
                    {
                        DeviceId = Id,
                        CommandType = ECommandType.VALUE,
                        Action = EAction.HvacContrMode,
                        Parameter = value.ToString()
                    });
                    return;
                }
            }
            if (FanSpeedWriteDatapoint != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(FanSpeedWriteDatapoint.GroupAddress)))
                {
                    FanSpeedWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                    // The scaling value is passed on exactly as the datapoint type returns it. No
                    // conversion to a fan step happens here.
                    var value = ((DPTScaling)FanSpeedWriteDatapoint.DatapointType).GetValue();
                    Execute(new SmartHomeCommandModel()
                    {
                        DeviceId = Id,
                        CommandType = ECommandType.VALUE,
                        Action = EAction.FanSpeed,
                        Parameter = value.ToString()
                    });
                    return;
                }
            }
            if (VanesPositionWriteDatapoint != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(VanesPositionWriteDatapoint.GroupAddress)))
                {
                    VanesPositionWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                    // Vanes position follows the same scaling path as fan speed, but it uses the
                    // VANES_POSITION action.
                    var value = ((DPTScaling)VanesPositionWriteDatapoint.DatapointType).GetValue();
                    Execute(new SmartHomeCommandModel()
                    {
                        DeviceId = Id,
                        CommandType = ECommandType.VALUE,
                        Action = EAction.VANES_POSITION,
                        Parameter = value.ToString()
                    });
                    return;
                }
            }
            if (SetpointTemperatureWriteDatapoint != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SetpointTemperatureWriteDatapoint.GroupAddress)))
                {
                    SetpointTemperatureWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                    // The temperature is formatted with the invariant culture. A decoded 21.5
                    // therefore becomes "21.5" on every machine, never "21,5", so the receiver can
                    // parse it regardless of locale.
                    var value = ((DPTValueTemp)SetpointTemperatureWriteDatapoint.DatapointType).GetValue();
                    Execute(new SmartHomeCommandModel()
                    {
                        DeviceId = Id,
                        CommandType = ECommandType.VALUE,
                        Action = EAction.Temperature,
                        Parameter = value.ToString(CultureInfo.InvariantCulture)
                    });
                    return;
                }
            }
            if (HeatingCoolingWriteDatapoint != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(HeatingCoolingWriteDatapoint.GroupAddress)))
                {
                    HeatingCoolingWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                    // Heat/cool arrives as a single value and leaves as the HeatingCooling action.
                    // Splitting it into IsHeating and IsCooling happens outside this method.
                    var value = ((DPTHeatCool)HeatingCoolingWriteDatapoint.DatapointType).GetValue();
                    Execute(new SmartHomeCommandModel()
                    {
                        DeviceId = Id,
                        CommandType = ECommandType.VALUE,
                        Action = EAction.HeatingCooling,
                        Parameter = value.ToString()
                    });
                    return;
                }
            }
        }
        #endregion KNX telegram handling

        /// <summary>
        /// Receives the full device state as JSON and handles each field on its own. When a field
        /// differs from Value, it is copied into Value, OnValueChanged is raised with that field's
        /// name, and a Response telegram is sent if a feedback address exists. Unchanged fields
        /// send nothing, so sending the same state twice produces no traffic the second time.
        /// </summary>
        public override void HandleValueChanged(JToken deviceValue)
        {
            // Newtonsoft maps the token onto a new AirConditioningValue. It is only read from; the
            // retained state stays the Value instance.
            var aircondValue = deviceValue.ToObject<AirConditioningValue>();
            if (Value.IsOn != aircondValue.IsOn)
            {
                // Value is updated before OnValueChanged, so handlers and the sent response both
                // see the new value, not the old one.
                Value.IsOn = aircondValue.IsOn;
                OnValueChanged(nameof(Value.IsOn));
                // Fields are still updated and notified even when no feedback address is
                // configured. Only the telegram is skipped.
                if (SwitchFeedbackDatapoint != null)
                    telegramsSender.SendCommand(SwitchFeedbackDatapoint.GroupAddress, Value.IsOn.ConvertBooleanToStringBoolean(), SwitchFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            if (Value.HvacContrMode != aircondValue.HvacContrMode)
            {
                Value.HvacContrMode = aircondValue.HvacContrMode;
                OnValueChanged(nameof(Value.HvacContrMode));
                if (HvacControlModeFeedbackDatapoint != null)
                    telegramsSender.SendCommand(HvacControlModeFeedbackDatapoint.GroupAddress, Value.HvacContrMode.ToString(), HvacControlModeFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            if (Value.FanSpeed != aircondValue.FanSpeed)
            {
                Value.FanSpeed = aircondValue.FanSpeed;
                OnValueChanged(nameof(Value.FanSpeed));
                if (FanSpeedFeedbackDatapoint != null)
                    telegramsSender.SendCommand(FanSpeedFeedbackDatapoint.GroupAddress, Value.FanSpeed.ToString(), FanSpeedFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            if (Value.VanesPosition != aircondValue.VanesPosition)
            {
                Value.VanesPosition = aircondValue.VanesPosition;
                OnValueChanged(nameof(Value.VanesPosition));
                if (VanesPositionFeedbackDatapoint != null)
                    telegramsSender.SendCommand(VanesPositionFeedbackDatapoint.GroupAddress, Value.VanesPosition.ToString(), VanesPositionFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            // Invariant formatting matches the parsing side. For example, 22.5 is sent as "22.5"
            // to the setpoint feedback address.
            if (Value.Temperature != aircondValue.Temperature)
            {
                Value.Temperature = aircondValue.Temperature;
                OnValueChanged(nameof(Value.Temperature));
                if (SetpointTemperatureFeedbackDatapoint != null)
                    telegramsSender.SendCommand(SetpointTemperatureFeedbackDatapoint.GroupAddress, Value.Temperature.ToString(CultureInfo.InvariantCulture), SetpointTemperatureFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            // The error flag is rendered with plain ToString, while the switch feedback uses
            // ConvertBooleanToStringBoolean.
            if (Value.IsErrorActive != aircondValue.IsErrorActive)
            {
                Value.IsErrorActive = aircondValue.IsErrorActive;
                OnValueChanged(nameof(Value.IsErrorActive));
                if (ErrorFeedbackDatapoint != null)
                    telegramsSender.SendCommand(ErrorFeedbackDatapoint.GroupAddress, Value.IsErrorActive.ToString(), ErrorFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            if (Value.ActualTemperature != aircondValue.ActualTemperature)
            {
                Value.ActualTemperature = aircondValue.ActualTemperature;
                OnValueChanged(nameof(Value.ActualTemperature));
                if (ActualTemperatureFeedbackDatapoint != null)
                    telegramsSender.SendCommand(ActualTemperatureFeedbackDatapoint.GroupAddress, Value.ActualTemperature.ToString(CultureInfo.InvariantCulture), ActualTemperatureFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            if (Value.ErrorMessages != aircondValue.ErrorMessages)
            {
                Value.ErrorMessages = aircondValue.ErrorMessages;
                OnValueChanged(nameof(Value.ErrorMessages));
                if (ErrorMessageFeedbackDatapoint != null)
                    telegramsSender.SendCommand(ErrorMessageFeedbackDatapoint.GroupAddress, Value.ErrorMessages.ToString(), ErrorMessageFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            if (Value.InternalProbeTemperature != aircondValue.InternalProbeTemperature)
            {
                Value.InternalProbeTemperature = aircondValue.InternalProbeTemperature;
                OnValueChanged(nameof(Value.InternalProbeTemperature));
                if (InternalProbeTemperatureFeedbackDatapoint != null)
                    telegramsSender.SendCommand(InternalProbeTemperatureFeedbackDatapoint.GroupAddress, Value.InternalProbeTemperature.ToString(CultureInfo.InvariantCulture), InternalProbeTemperatureFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            if (Value.ExternalProbeTemperature != aircondValue.ExternalProbeTemperature)
            {
                Value.ExternalProbeTemperature = aircondValue.ExternalProbeTemperature;
                OnValueChanged(nameof(Value.ExternalProbeTemperature));
                if (ExternalProbeTemperatureFeedbackDatapoint != null)
                    telegramsSender.SendCommand(ExternalProbeTemperatureFeedbackDatapoint.GroupAddress, Value.ExternalProbeTemperature.ToString(CultureInfo.InvariantCulture), ExternalProbeTemperatureFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            // Operation hours are sent as text via ToString to the delta-time feedback datapoint.
            if (Value.OperationHours != aircondValue.OperationHours)
            {
                Value.OperationHours = aircondValue.OperationHours;
                OnValueChanged(nameof(Value.OperationHours));
                if (OperationHoursFeedbackDatapoint != null)
                    telegramsSender.SendCommand(OperationHoursFeedbackDatapoint.GroupAddress, Value.OperationHours.ToString(), OperationHoursFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            // IsHeating is compared and converted with ?. so a null heating state is passed to
            // SendCommand as null instead of throwing.
            if (Value.IsHeating != aircondValue.IsHeating)
            {
                Value.IsHeating = aircondValue.IsHeating;
                OnValueChanged(nameof(Value.IsHeating));
                if (HeatingCoolingFeedbackDatapoint != null)
                    telegramsSender.SendCommand(HeatingCoolingFeedbackDatapoint.GroupAddress, Value.IsHeating?.ConvertBooleanToStringBoolean(), HeatingCoolingFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
            // Cooling has no address of its own. Its change is sent negated on the shared
            // heating/cooling feedback address, so a change to IsCooling = true goes out as
            // heating false. If IsHeating and IsCooling both change in one call, two responses go
            // to that address, heating first and cooling second.
            if (Value.IsCooling != aircondValue.IsCooling)
            {
                Value.IsCooling = aircondValue.IsCooling;
                OnValueChanged(nameof(Value.IsCooling));
                if (HeatingCoolingFeedbackDatapoint != null)
                    telegramsSender.SendCommand(HeatingCoolingFeedbackDatapoint.GroupAddress, (!Value.IsCooling)?.ConvertBooleanToStringBoolean(), HeatingCoolingFeedbackDatapoint.DatapointType.ID, KnxCommandType.Response);
            }
        }
        #endregion switch
        /// <summary>
        /// The lower setpoint bound. This class stores it but does not use it to limit incoming
        /// temperatures.
        /// </summary>
        public double MinimalTemperature { get; set; }

        public double MaximalTemperature { get; set; } = 30d;

        /// <summary>
        /// Places this device in the HVAC group, whatever its DeviceType value.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.HVAC;
    }
}
