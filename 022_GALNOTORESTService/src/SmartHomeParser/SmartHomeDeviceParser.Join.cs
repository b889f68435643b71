using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using TaldaLor.API.Model.DatapointTypes;

namespace GALNOTO.REST.Service.SmartHomeParser;

/// <summary>
/// Members of SmartHomeDeviceParser that its pieces call and no piece holds.
/// </summary>
public partial class SmartHomeDeviceParser
{
    // Datapoint names of the light switch definition (the SHL light dimming definition's names)
    private const string LightSwitchDatapointName = ShlDefinitions.LightDimmingDatapoints.LightSwitchDatapointName;
    private const string LightSwitchListDatapointName = ShlDefinitions.LightDimmingDatapoints.LightSwitchListDatapointName;

    /// <summary>Prefix of the datapoint names of a two-channel temperature function ("TwoChannelFunction.AbsoluteSetpoint").</summary>
    private const string ETwoChannelFunctionPropertyName = "TwoChannelFunction";

    /// <summary>
    /// Builds this build's weather station from a function KnxWeatherStation.IsWeatherStation accepts: the sending
    /// temperature datapoint and, where present, wind speed, humidity and wind direction.
    /// </summary>
    private static KnxWeatherStation GetWeatherStation(EpdFunction epdFunction, DeviceFactory deviceFactory)
    {
        DeviceDatapoint Find(string id, EDatapointRole role)
        {
            var datapoint = epdFunction.Datapoints.FirstOrDefault(d => d.DatapointType?.ID == id && d.TransmitFlag && d.GroupAddresses.Count > 0);
            return datapoint == null ? null : new DeviceDatapoint(datapoint.GroupAddresses.First().Address, datapoint.DatapointType, datapoint.ReadFlag, true, role);
        }

        var temperature = Find(DPTValueTemp.IDENTIFIER, EDatapointRole.TemperatureFeedback);
        var wind = Find(DPTValueWsp.IDENTIFIER, EDatapointRole.WindFeedback);
        var humidity = Find(DPTValueHumidity.IDENTIFIER, EDatapointRole.HumidityFeedback);
        var windDirection = Find(DPTAngle.IDENTIFIER, EDatapointRole.AngleFeedback);
        return deviceFactory.CreateWeatherStation(
            ParserShared.GetDeviceName([temperature, wind, humidity], epdFunction.Datapoints.SelectMany(d => d.GroupAddresses)),
            null, EWindSpeedUnit.MeterPerSecond, temperature, wind, humidity, windDirection);
    }

    /// <summary>Tries every definition of the device's product and adds what they parse.</summary>
    private static void FindAndParseDeviceFromDefinitions(DeviceDTO deviceDto, List<AbstractShlDefinition> definitions, ref HashSet<KnxDevice> knxDevices,
        IDictionary<EpdGroupAddress, int> groupAddressUseCount, IEnumerable<EpdGroupAddress> allGroupAddresses, DeviceFactory deviceFactory)
    {
        foreach (var definition in definitions)
            knxDevices.UnionWith(definition.TryParse(deviceDto, groupAddressUseCount, allGroupAddresses, deviceFactory));
    }

    /// <summary>
    /// Builds the simple devices from the functions no earlier pass took: a switch from a writable one-bit datapoint
    /// (its status from a sending one-bit datapoint), then a sensor for each sending datapoint left (by its type:
    /// temperature, humidity, percentage, time, else one-bit binary). Addresses a device already uses are skipped.
    /// </summary>
    private static HashSet<KnxDevice> GetSimpleDevices(List<EpdFunction> functions, IDictionary<EpdGroupAddress, int> groupAddressUseCount,
        HashSet<KnxDevice> parsedDevices, DeviceFactory deviceFactory)
    {
        var knxDevices = new HashSet<KnxDevice>();
        // Enumerated here, before the caller adds the result to parsedDevices.
        var takenAddresses = parsedDevices.SelectMany(d => d.Datapoints).Where(d => d != null).Select(d => d.GroupAddress).ToHashSet();
        var parsedFunctions = new List<EpdFunction>();

        foreach (var function in functions)
        {
            try
            {
                var allAddresses = function.Datapoints.SelectMany(d => d.GroupAddresses).ToList();
                var free = function.Datapoints.Where(d => d.GroupAddresses.Count > 0 && d.DatapointType != null
                                                          && !takenAddresses.Contains(GetMainAddress(d, groupAddressUseCount))).ToList();
                var devices = new List<KnxDevice>();

                var switchWrite = free.FirstOrDefault(d => d.WriteFlag && d.DatapointType.ID == DPTSwitch.IDENTIFIER);
                if (switchWrite != null)
                {
                    var switchStatus = free.FirstOrDefault(d => d != switchWrite && !d.WriteFlag && d.TransmitFlag && d.DatapointType.ID == DPTSwitch.IDENTIFIER);
                    var writeDatapoint = new DeviceDatapoint(GetMainAddress(switchWrite, groupAddressUseCount),
                        TaldaLor.API.TaldaLorAPI.CreateDPTInstance(typeof(DPTSwitch)), switchWrite.ReadFlag, false, EDatapointRole.Write);
                    var feedbackDatapoint = new DeviceDatapoint(switchStatus?.GroupAddresses.First().Address ?? writeDatapoint.GroupAddress,
                        TaldaLor.API.TaldaLorAPI.CreateDPTInstance(typeof(DPTSwitch)), switchStatus?.ReadFlag ?? switchWrite.ReadFlag, true, EDatapointRole.Feedback);
                    devices.Add(deviceFactory.CreateSwitch(ParserShared.GetDeviceName(new[] { writeDatapoint, feedbackDatapoint }, allAddresses),
                        writeDatapoint, feedbackDatapoint));
                    free.Remove(switchWrite);
                    if (switchStatus != null)
                        free.Remove(switchStatus);
                }

                foreach (var datapoint in free.Where(d => d.TransmitFlag && !d.WriteFlag))
                {
                    var sensorFunction = new EpdFunction { DeviceId = function.DeviceId, DeviceAddress = function.DeviceAddress, Name = function.Name, Datapoints = { datapoint } };
                    var groupAddress = datapoint.GroupAddresses.First();
                    KnxDevice sensor = datapoint.DatapointType.ID switch
                    {
                        DPTValueTemp.IDENTIFIER => deviceFactory.CreateTemperatureSensor(groupAddress.Description,
                            new DeviceDatapoint(groupAddress.Address, datapoint.DatapointType, datapoint.ReadFlag, true, EDatapointRole.TemperatureFeedback)),
                        "9.007" => GetHumiditySensor(sensorFunction, deviceFactory),
                        "5.001" => GetPercentageSensor(sensorFunction, deviceFactory),
                        "8.005" => GetTimeSensor(sensorFunction, deviceFactory),
                        _ when datapoint.DatapointType == 1 => deviceFactory.CreateBinarySensor(groupAddress.Description, null, null, null, null, null, null,
                            new DeviceDatapoint(groupAddress.Address, datapoint.DatapointType, datapoint.ReadFlag, true, EDatapointRole.BinaryFeedback)),
                        _ => null
                    };
                    if (sensor != null)
                        devices.Add(sensor);
                }

                foreach (var device in devices)
                {
                    device.DeviceInstanceRef = function.DeviceId;
                    takenAddresses.UnionWith(device.Datapoints.Where(d => d != null).Select(d => d.GroupAddress));
                }
                knxDevices.UnionWith(devices);
                if (devices.Count > 0)
                    parsedFunctions.Add(function);
            }
            catch (Exception e)
            {
                Logger.Warn("error while creating simple devices of function " + function.Name + ". Error message: " + e.ToString());
            }
        }

        //remove already parsed functions
        foreach (var parsedFunction in parsedFunctions)
            functions.Remove(parsedFunction);

        return knxDevices;
    }

    /// <summary>
    /// Puts the devices that were matched to this building part through a linked function (and so skipped the
    /// room matching) into it.
    /// </summary>
    private static void AddSkippedDevices(HashSet<Guid> smartHomeDeviceIds, BuildingPartDTO part, HashSet<Guid> assignedDeviceIds,
        List<DeviceBuildingPartModel> devices)
    {
        foreach (var device in devices.Where(d => d.BuildingPart == part))
        {
            smartHomeDeviceIds.Add(device.Device.Id);
            assignedDeviceIds.Add(device.Device.Id);
        }
    }
}

/// <summary>Ids of the fixed parts of a parsed building.</summary>
public static class BuildingPartParser
{
    public const string BUILDING_KEY = "smarthome";
    public const string UNASSIGNED_KEY = "UnassignedDevices";
}

public static class IconConstants
{
    /// <summary>Icon of the building part the parsed building starts from (as the placeholder building without parsing).</summary>
    public const int ROOT_BUILDING_PART_ICON = 46;
}
