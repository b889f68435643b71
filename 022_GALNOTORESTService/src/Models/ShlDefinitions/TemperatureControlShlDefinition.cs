/*
 * Maps one channel of a KNX device description to at most one temperature control device. Each
 * configured datapoint index is turned into a device datapoint with its own type and role. The
 * HVAC mode feedback type is chosen by reading the device's declared encoding. The non-null
 * datapoints are then checked for a minimal complete set before the factory builds the device, and
 * any failure only logs a warning and returns an empty list.
 */
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.REST.Service.SmartHomeParser;

namespace GALNOTO.REST.Service.Models.ShlDefinitions;

public class TemperatureControlShlDefinition : AbstractShlDefinition
{
    /// <summary>
    /// Shared by all instances; used only for the warnings in ParseOneChannel.
    /// </summary>
    private static readonly LogManagerFactory _logger = LogManager.GetLogger<TemperatureControlShlDefinition>();

    /// <summary>
    /// Every datapoint index defaults to -1, and because of DefaultValueHandling.Ignore a value
    /// left at -1 is not written to JSON.
    /// </summary>
    [DefaultValue(-1)]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int SetpointWrite
    {
        set;
        get;
    } = -1;

    [DefaultValue(-1)]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int AbsoluteOffsetWrite
    {
        set;
        get;
    } = -1;

    [DefaultValue(-1)]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int SetpointFeedback
    {
        set;
        get;
    } = -1;

    [DefaultValue(-1)]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int ActualTemperature
    {
        set;
        get;
    } = -1;

    [DefaultValue(-1)]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int HVACModeWrite
    {
        set;
        get;
    } = -1;

    [DefaultValue(-1)]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int HVACModeFeedback
    {
        set;
        get;
    } = -1;

    internal override List<KnxDevice> ParseOneChannel(DeviceDTO device, IDictionary<EpdGroupAddress, int> groupAddressUseCount, IEnumerable<EpdGroupAddress> allGroupAddresses, int channelNumber, DeviceFactory deviceFactory)
    {
        // Each index is passed through CalculateAbsoluteChannelNumber with the channel number;
        // datapoints that come back null are dropped later, so each of these may be missing.
        var setpointWrite = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SetpointWrite, channelNumber), typeof(TaldaLor.API.Model.DatapointTypes.DPTValueTemp), EDatapointRole.TemperatureControlSetpointWrite, false, groupAddressUseCount);
        var absOffset = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(AbsoluteOffsetWrite, channelNumber), typeof(TaldaLor.API.Model.DatapointTypes.DPTValueTempd), EDatapointRole.TemperatureControlModeTempOffset, false, groupAddressUseCount);
        var setpointFeedBack = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SetpointFeedback, channelNumber), typeof(TaldaLor.API.Model.DatapointTypes.DPTValueTemp), EDatapointRole.TemperatureControlSetpointStatus, true, groupAddressUseCount);
        var actTemperature = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ActualTemperature, channelNumber), typeof(TaldaLor.API.Model.DatapointTypes.DPTValueTemp), EDatapointRole.TemperatureControlCurrentTempEpd, true, groupAddressUseCount);
        var hvacModeWrite = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(HVACModeWrite, channelNumber), typeof(TaldaLor.API.Model.DatapointTypes.DPTHVACMode), EDatapointRole.TemperatureControlModeEpd, false, groupAddressUseCount);

        // The feedback channel is computed once because both the encoding check and the datapoint
        // creation need the same value.
        var hvacChannel = CalculateAbsoluteChannelNumber(HVACModeFeedback, channelNumber);
        // This call sits outside the try, so an exception from it propagates to the caller instead
        // of being logged.
        var isValidEncoding = IsKnxSpecifiedHvacEncoding(device, hvacChannel);
        var hvacmodeRaw = isValidEncoding ? typeof(TaldaLor.API.Model.DatapointTypes.DPTHVACMode) : typeof(TaldaLor.API.Model.DatapointTypes.DPTHVACModeMDTCustom);

        var hvacModeFeedback = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, hvacChannel, hvacmodeRaw, EDatapointRole.TemperatureControValveMode, true, groupAddressUseCount);
        // When a mode write exists but no feedback could be made, the write channel is read again
        // as feedback, so hvacModeFeedback is a second datapoint on HVACModeWrite's channel.
        if (hvacModeWrite != null && hvacModeFeedback == null)
        {
            hvacModeFeedback = SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(HVACModeWrite, channelNumber), typeof(TaldaLor.API.Model.DatapointTypes.DPTHVACMode), EDatapointRole.TemperatureControValveMode, true, groupAddressUseCount);
        }

        // Deferred LINQ query, so the null filter runs again on each enumeration below.
        var datapoints = new List<DeviceDatapoint>() { setpointWrite, absOffset, setpointFeedBack, actTemperature, hvacModeWrite, hvacModeFeedback }.Where(item => item != null);

        var knxDevices = new List<KnxDevice>();
        try
        {
            if (IsPossibleTemperatureControl(datapoints))
            {
                // This First cannot fail once the check passed: at most one of the six candidates
                // is missing, so setpoint write and offset can't both be absent.
                DeviceDatapoint[] controlDps = new[] { datapoints.First(item => item.DatapointRole == EDatapointRole.TemperatureControlModeTempOffset || item.DatapointRole == EDatapointRole.TemperatureControlSetpointWrite), datapoints.First(item => item.DatapointRole == EDatapointRole.TemperatureControlCurrentTempEpd) };
                var controlName = ParserShared.GetDeviceName(controlDps, allGroupAddresses);
                // The control gets every surviving datapoint, not just the two used for naming.
                var temperaturControl = deviceFactory.CreateTemperatureControl(controlName, null, datapoints);
                knxDevices.Add(temperaturControl);
            }
            else
            {
                // No device is added in this branch, so the method returns an empty list.
                _logger.Warn("For channel {0} and physical address {1} {2}, an incomplete temperature control is created!", channelNumber, device.PhysicalAddress, device.Name);
            }
        }
        catch (Exception ex)
        {
            _logger.Warn("Unable to create TemperatureControl", ex);
        }

        return knxDevices;
    }

    /// <summary>
    /// Needs both the current temperature and the setpoint status, plus at least five non-null
    /// datapoints. For example, five datapoints with no setpoint status returns false.
    /// </summary>
    private bool IsPossibleTemperatureControl(IEnumerable<DeviceDatapoint> datapoints)
    {
        if (datapoints.Any(dp => dp.DatapointRole == EDatapointRole.TemperatureControlCurrentTempEpd)
            && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.TemperatureControlSetpointStatus))
        {
            return datapoints.Count() > 4;// mind minimal: 5 dps -> setpointwrite, absoluteoffset, setpointfb, actualTemp, hvacmode
        }

        return false;
    }

    /// <summary>
    /// True only when exactly one datapoint on that channel has the standard HVAC type id. A
    /// missing datapoint, a missing type or another id gives false, and the custom HVAC mode type
    /// is used.
    /// </summary>
    private bool IsKnxSpecifiedHvacEncoding(DeviceDTO device, int channelNumber)
    {
        const string dpIdPart = "DatapointType_H.";
        // SingleOrDefault throws if two datapoints share this channel number string.
        var dp = device.Datapoints.SingleOrDefault(item => item.ChannelNumber == channelNumber.ToString());
        return dp?.DatapointType?.Id == $"{dpIdPart}HVACModeKNXStandard";
    }
}
