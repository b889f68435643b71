/*
 * Turns one channel of a KNX air-conditioning device description into at most one KnxDevice.
 * Eighteen integer settings, one per function, are each turned into an absolute number for the
 * given channel and then into a typed DeviceDatapoint. ParseOneChannel gathers these datapoints
 * and returns an empty list when none of them resolves. Otherwise it names the device from the
 * first datapoint found and passes every datapoint, nulls included, to the DeviceFactory. The same
 * instance can be called once per channel because the settings are only read there, never changed.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using static GALNOTO.REST.Service.SmartHomeParser.SmartHomeDeviceDefinitionParser;
using System.Linq;
using Newtonsoft.Json;
using GALNOTO.REST.Service.SmartHomeParser;
using System;
using System.ComponentModel;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;

namespace GALNOTO.REST.Service.Models.ShlDefinitions
{
    /// <summary>
    /// Holds the per-function datapoint numbers of an air-conditioning definition and implements
    /// the single-channel parse that AbstractShlDefinition requires.
    /// </summary>
    public class AirConditionShlDefinition : AbstractShlDefinition
    {
        #region Private Member
        /// <summary>
        /// The logger
        /// </summary>
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<AirConditionShlDefinition>();

        /// <summary>
        /// Lower fan-speed step bound passed to the factory. Nothing in this class assigns it, so
        /// it stays at 0.
        /// </summary>
        private double _fanSpeedRecuperateAirStepMin;
        /// <summary>
        /// Upper fan-speed step bound passed to the factory alongside the minimum, giving a default
        /// range of 0 to 100.
        /// </summary>
        private double _fanSpeedRecuperateAirStepMax = 100;

        /// <summary>
        /// Backing fields for the properties below, one per datapoint slot. Each "Write" field
        /// feeds an Action or command datapoint, and each "Feedback" field feeds a State or reading
        /// datapoint.
        /// </summary>
        private int _switchWrite;
        private int _switchFeedback;
        private int _hvacControlModeWrite;
        private int _hvacControlModeFeedback;
        private int _fanSpeedWrite;
        private int _fanSpeedFeedback;
        private int _positionWrite;
        private int _positionFeedback;
        private int _setpointTemperatureWrite;
        private int _setpointTemperatureFeedback;
        private int _errorFeedback;
        private int _airConErrorFeedback;
        private int _temperatureFeedback;
        private int _internalProbeFeedbackTemperature;
        private int _externalProbeFeedbackTemperature;
        private int _operationHoursFeedback;
        private int _heatingCoolingWrite;
        private int _heatingCoolingFeedback;
        #endregion

        #region Properties
        /// <summary>
        /// The attribute only declares -1 as the default and does not initialize the field, so a
        /// fresh instance holds 0 until a serializer or caller assigns a value. The same applies to
        /// every property below.
        /// </summary>
        [DefaultValue(-1)]
        public int SwitchWrite
        {
            get { return _switchWrite; }
            set { _switchWrite = value; }
        }
        [DefaultValue(-1)]
        public int SwitchFeedback
        {
            get { return _switchFeedback; }
            set { _switchFeedback = value; }
        }
        [DefaultValue(-1)]
        public int HvacControlModeWrite
        {
            get { return _hvacControlModeWrite; }
            set { _hvacControlModeWrite = value; }
        }
        [DefaultValue(-1)]
        public int HvacControlModeFeedback
        {
            get { return _hvacControlModeFeedback; }
            set { _hvacControlModeFeedback = value; }
        }
        [DefaultValue(-1)]
        public int FanSpeedWrite
        {
            get { return _fanSpeedWrite; }
            set { _fanSpeedWrite = value; }
        }
        [DefaultValue(-1)]
        public int FanSpeedFeedback
        {
            get { return _fanSpeedFeedback; }
            set { _fanSpeedFeedback = value; }
        }
        [DefaultValue(-1)]
        public int PositionWrite
        {
            get { return _positionWrite; }
            set { _positionWrite = value; }
        }
        [DefaultValue(-1)]
        public int PositionFeedback
        {
            get { return _positionFeedback; }
            set { _positionFeedback = value; }
        }
        [DefaultValue(-1)]
        public int SetpointTemperatureWrite
        {
            get { return _setpointTemperatureWrite; }
            set { _setpointTemperatureWrite = value; }
        }
        [DefaultValue(-1)]
        public int SetpointTemperatureFeedback
        {
            get { return _setpointTemperatureFeedback; }
            set { _setpointTemperatureFeedback = value; }
        }
        [DefaultValue(-1)]
        public int ErrorFeedback
        {
            get { return _errorFeedback; }
            set { _errorFeedback = value; }
        }
        [DefaultValue(-1)]
        public int AirConErrorFeedback
        {
            get { return _airConErrorFeedback; }
            set { _airConErrorFeedback = value; }
        }
        [DefaultValue(-1)]
        public int TemperatureFeedback
        {
            get { return _temperatureFeedback; }
            set { _temperatureFeedback = value; }
        }
        [DefaultValue(-1)]
        public int InternalProbeFeedbackTemperature
        {
            get { return _internalProbeFeedbackTemperature; }
            set { _internalProbeFeedbackTemperature = value; }
        }
        [DefaultValue(-1)]
        public int ExternalProbeFeedbackTemperature
        {
            get { return _externalProbeFeedbackTemperature; }
            set { _externalProbeFeedbackTemperature = value; }
        }
        [DefaultValue(-1)]
        public int OperationHoursFeedback
        {
            get { return _operationHoursFeedback; }
            set { _operationHoursFeedback = value; }
        }
        [DefaultValue(-1)]
        public int HeatingCoolingWrite
        {
            get { return _heatingCoolingWrite; }
            set { _heatingCoolingWrite = value; }
        }
        [DefaultValue(-1)]
        public int HeatingCoolingFeedback
        {
            get { return _heatingCoolingFeedback; }
            set { _heatingCoolingFeedback = value; }
        }
        #endregion
        /// <summary>
        /// Builds the datapoints in a fixed order and returns a list that is either empty or holds
        /// exactly one air-conditioning device. groupAddressUseCount goes to every
        /// CreateDeviceDatapoint call, and allGroupAddresses is used only to pick the device name.
        /// </summary>
        internal override List<KnxDevice> ParseOneChannel(DeviceDTO device, IDictionary<EpdGroupAddress, int> groupAddressUseCount, IEnumerable<EpdGroupAddress> allGroupAddresses, int channelNumber, DeviceFactory deviceFactory)
        {
            //always use end device channel offset for datapoint numbering
            DeviceDatapoint Switch = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SwitchWrite, channelNumber), typeof(DPTSwitch), EDatapointRole.Action, false, groupAddressUseCount);
            // Every switch, mode, fan, position and setpoint slot comes as a pair. The Write value
            // gives an Action datapoint and the matching Feedback value gives a State datapoint of
            // the same DPT type.
            DeviceDatapoint SwitchStatus = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SwitchFeedback, channelNumber), typeof(DPTSwitch), EDatapointRole.State, false, groupAddressUseCount);
            DeviceDatapoint function = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(HvacControlModeWrite, channelNumber), typeof(DPTHVACContrMode), EDatapointRole.Action, false, groupAddressUseCount);
            DeviceDatapoint functionStatus = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(HvacControlModeFeedback, channelNumber), typeof(DPTHVACContrMode), EDatapointRole.State, false, groupAddressUseCount);
            DeviceDatapoint FanSpeed = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(FanSpeedWrite, channelNumber), typeof(DPTScaling), EDatapointRole.Action, false, groupAddressUseCount);
            DeviceDatapoint FanSpeedStatus = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(FanSpeedFeedback, channelNumber), typeof(DPTScaling), EDatapointRole.State, false, groupAddressUseCount);
            DeviceDatapoint Position = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(PositionWrite, channelNumber), typeof(DPTScaling), EDatapointRole.Action, false, groupAddressUseCount);
            DeviceDatapoint PositionFb = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(PositionFeedback, channelNumber), typeof(DPTScaling), EDatapointRole.State, false, groupAddressUseCount);
            DeviceDatapoint temperatureSet = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SetpointTemperatureWrite, channelNumber), typeof(DPTValueTemp), EDatapointRole.Action, false, groupAddressUseCount);
            DeviceDatapoint temperatureSetFb = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SetpointTemperatureFeedback, channelNumber), typeof(DPTValueTemp), EDatapointRole.State, false, groupAddressUseCount);
            // ErrorFeedback is read as a DPTAlarm with the AirConErr role, while
            // AirConErrorFeedback below is read as a DPTString8859 with the Err role. Any change
            // must keep that mapping in line with what the factory expects.
            DeviceDatapoint airConErr = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ErrorFeedback, channelNumber), typeof(DPTAlarm), EDatapointRole.AirConErr, false, groupAddressUseCount);
            DeviceDatapoint Err = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(AirConErrorFeedback, channelNumber), typeof(DPTString8859), EDatapointRole.Err, false, groupAddressUseCount);
            DeviceDatapoint temperature = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(TemperatureFeedback, channelNumber), typeof(DPTValueTemp), EDatapointRole.Temperature, false, groupAddressUseCount);
            DeviceDatapoint InternalTemperatureFb = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(InternalProbeFeedbackTemperature, channelNumber), typeof(DPTValueTemp), EDatapointRole.InternalTemperature, false, groupAddressUseCount);
            DeviceDatapoint ExternalTemperatureFb = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ExternalProbeFeedbackTemperature, channelNumber), typeof(DPTValueTemp), EDatapointRole.ExternalTemperature, false, groupAddressUseCount);
            DeviceDatapoint operationalHours = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(OperationHoursFeedback, channelNumber), typeof(DPTValue2Ucount), EDatapointRole.OperationHours, false, groupAddressUseCount);
            // The heating/cooling pair uses its own roles, HeatingCooling and HeatingCoolingState,
            // not the generic Action and State roles.
            DeviceDatapoint acMode = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(HeatingCoolingWrite, channelNumber), typeof(DPTHeatCool), EDatapointRole.HeatingCooling, false, groupAddressUseCount);
            DeviceDatapoint acModeStus = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(HeatingCoolingFeedback, channelNumber), typeof(DPTHeatCool), EDatapointRole.HeatingCoolingState, false, groupAddressUseCount);

            // The result list is created before the null check so that the early return can hand
            // back the same empty list.
            List<KnxDevice> devices = new List<KnxDevice>();

            // The order of this array decides which datapoint names the device: the first non-null
            // entry wins. Reordering it can change device names, but it does not change what is
            // sent to the factory, since that call lists its arguments separately.
            var datapoints = new[] {
                    Switch,
                    SwitchStatus,
                    function,
                    functionStatus,
                    FanSpeed,
                    FanSpeedStatus,
                    Position,
                    PositionFb,
                    temperatureSet,
                    temperatureSetFb,
                    airConErr,
                    Err,
                    temperature,
                    InternalTemperatureFb,
                    ExternalTemperatureFb,
                    operationalHours,
                    acMode,
                    acModeStus
            };

            //check if at least one datapoint exists for given device. return an empty list if not.
            if (!datapoints.Where(dp => dp != null).Any())
                return devices;

            // The earlier check guarantees a non-null datapoint here. For example, if only
            // SwitchFeedback and FanSpeedWrite resolve, Switch is null, so SwitchStatus is picked
            // and the name comes from it, not from FanSpeed.
            var firstDatapoint = datapoints.Where(dp => dp != null).FirstOrDefault();
            // Only that single datapoint is wrapped in an array, so the other datapoints have no
            // effect on the name.
            var deviceName = ParserShared.GetDeviceName(new[] { firstDatapoint }, allGroupAddresses);
            // The argument order must match the factory signature position by position. Null
            // datapoints are passed through as they are, so the factory receives all eighteen
            // slots, whether resolved or not, along with the fan-step range.
            devices.Add(deviceFactory.CreateAirConditioningDevice(deviceName, _fanSpeedRecuperateAirStepMin, _fanSpeedRecuperateAirStepMax, Switch, SwitchStatus, function, functionStatus
                , FanSpeed, FanSpeedStatus, Position, PositionFb, temperatureSet, temperatureSetFb, airConErr, Err, temperature, InternalTemperatureFb
                , ExternalTemperatureFb, operationalHours, acMode, acModeStus));

            // One call produces at most one device per channel.
            return devices;
        }
    }
}
