/*
 * Builds, for one channel of a device, a ventilation device from fifteen address properties that
 * default to -1. ParseOneChannel turns each property into a typed datapoint with a role and drops
 * any that came back null. It then picks a naming pair: the preset write/feedback pair if both
 * roles exist, otherwise the fan-speed write/feedback pair. The chosen pair names the device, and
 * all surviving datapoints go to the device factory. When neither pair is complete, or a step
 * inside the try block throws, a warning is logged and an empty list comes back.
 */
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.REST.Service.SmartHomeParser;
using System.ComponentModel;

namespace GALNOTO.REST.Service.Models.ShlDefinitions;

/// <summary>
/// Ventilation/HRV device definition
/// </summary>
public class VentilationDeviceShlDefinition : AbstractShlDefinition
{
    /// <summary>
    /// Static logger shared by every instance; ParseOneChannel uses it only on its two warning
    /// paths.
    /// </summary>
    private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory _logger = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<VentilationDeviceShlDefinition>();

    /// <summary>
    /// Ventilation preset write address
    /// </summary>
    [DefaultValue(-1)]
    public int VentilationPresetWrite { get; set; }

    /// <summary>
    /// Ventilation preset feedback address
    /// </summary>
    [DefaultValue(-1)]
    public int VentilationPresetFeedback { get; set; }

    /// <summary>
    /// Auto mode write address
    /// </summary>
    [DefaultValue(-1)]
    public int AutoModeWrite { get; set; }

    /// <summary>
    /// Auto mode feedback address
    /// </summary>
    [DefaultValue(-1)]
    public int AutoModeFeedback { get; set; }

    /// <summary>
    /// Boost mode write address
    /// </summary>
    [DefaultValue(-1)]
    public int BoostWrite { get; set; }

    /// <summary>
    /// Boost mode feedback address
    /// </summary>
    [DefaultValue(-1)]
    public int BoostFeedback { get; set; }

    /// <summary>
    /// Filter dirty status feedback address
    /// </summary>
    [DefaultValue(-1)]
    public int FilterDirtyStatusFeedback { get; set; }

    /// <summary>
    /// Humidity measurements feedback address
    /// </summary>
    [DefaultValue(-1)]
    public int HumidityFeedback { get; set; }

    /// <summary>
    /// Set point temperature write address
    /// </summary>
    [DefaultValue(-1)]
    public int SetpointTemperatureWrite { get; set; }

    /// <summary>
    /// Set point temperature feedback address
    /// </summary>
    [DefaultValue(-1)]
    public int SetpointTemperatureFeedback { get; set; }

    /// <summary>
    /// Temperature feedback address
    /// </summary>
    [DefaultValue(-1)]
    public int TemperatureFeedback { get; set; }

    /// <summary>
    /// Ventilation status feedback address
    /// </summary>
    [DefaultValue(-1)]
    public int VentilationStatusFeedback { get; set; }

    /// <summary>
    /// CO2 sensor feedback address
    /// </summary>
    [DefaultValue(-1)]
    public int Co2SensorFeedback { get; set; }

    /// <summary>
    /// Fan speed write address
    /// </summary>
    [DefaultValue(-1)]
    public int FanSpeedWrite { get; set; }

    /// <summary>
    /// Fan speed feedback address
    /// </summary>
    [DefaultValue(-1)]
    public int FanSpeedFeedback { get; set; }

    /// <summary>
    /// Returns a list holding at most one ventilation device, since each successful branch adds a
    /// single device and the other paths add none. The caller's groupAddressUseCount dictionary is
    /// handed to every datapoint call, and allGroupAddresses is used only to derive the name.
    /// </summary>
    internal override List<KnxDevice> ParseOneChannel(DeviceDTO device,
            IDictionary<EpdGroupAddress, int> groupAddressUseCount, 
            IEnumerable<EpdGroupAddress> allGroupAddresses, 
            int channelNumber, 
            DeviceFactory deviceFactory)
    {
        // Create all datapoints
        var ventilationPresetWrite = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.VentilationPresetWrite, channelNumber), typeof(DPTValue1UCount), EDatapointRole.VentilatorWriteControl, false, groupAddressUseCount);
        // Each call pairs one property with a datapoint type and a role. The roles, not the
        // variable names, are what the control checks and the naming lookups below search for.
        var ventilationPresetFeedback = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.VentilationPresetFeedback, channelNumber), typeof(DPTValue1UCount), EDatapointRole.VentilatorReadFeedback, false, groupAddressUseCount);
        var autoModeWrite = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.AutoModeWrite, channelNumber), typeof(DPTEnable), EDatapointRole.VentilatorWriteOnOff, false, groupAddressUseCount);
        var autoModeFeedback = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.AutoModeFeedback, channelNumber), typeof(DPTEnable), EDatapointRole.VentilatorReadOnOff, false, groupAddressUseCount);
        // Boost write uses a trigger type and boost feedback a switch type, and both carry the
        // generic switch roles rather than ventilator-specific ones.
        var boostWrite = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.BoostWrite, channelNumber), typeof(DPTTrigger), EDatapointRole.SwitchWrite, false, groupAddressUseCount);
        var boostFeedback = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.BoostFeedback, channelNumber), typeof(DPTSwitch), EDatapointRole.SwitchFeedback, false, groupAddressUseCount);
        var filterDirtyStatusFeedback = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.FilterDirtyStatusFeedback, channelNumber), typeof(DPTBool), EDatapointRole.FilterDirtyStatus, false, groupAddressUseCount);
        var humidityFeedback = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.HumidityFeedback, channelNumber), typeof(DPTValueHumidity), EDatapointRole.HumidityMeasurementsFeedback, false, groupAddressUseCount);
        var setpointTemperatureWrite = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.SetpointTemperatureWrite, channelNumber), typeof(DPTValueTemp), EDatapointRole.SetpointTemperatureWrite, false, groupAddressUseCount);
        var setpointTemperatureFeedback = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.SetpointTemperatureFeedback, channelNumber), typeof(DPTValueTemp), EDatapointRole.SetpointTemperatureFeedback, false, groupAddressUseCount);
        var temperatureFeedback = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.TemperatureFeedback, channelNumber), typeof(DPTValueTemp), EDatapointRole.TemperatureFeedback, false, groupAddressUseCount);
        // Status feedback shares the scaling type with fan speed but has its own role, so it never
        // satisfies the fan-speed check.
        var ventilationStatusFeedback = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.VentilationStatusFeedback, channelNumber), typeof(DPTScaling), EDatapointRole.VentilatorReadZeroToHundredPercent, false, groupAddressUseCount);
        var co2SensorFeedback = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.Co2SensorFeedback, channelNumber), typeof(DPTValueAirQuality), EDatapointRole.Co2ConcentrationFeedback, false, groupAddressUseCount);
        // These two roles form the fallback control pair tested by IsVentilationFanSpeedControl.
        var fanSpeedWrite = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.FanSpeedWrite, channelNumber), typeof(DPTScaling), EDatapointRole.VentilatorWriteZeroToHundredPercent, false, groupAddressUseCount);
        var fanSpeedFeedback = SmartHomeParser.SmartHomeDeviceDefinitionParser.CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(this.FanSpeedFeedback, channelNumber), typeof(DPTScaling), EDatapointRole.VentilatorSpeedFeedback, false, groupAddressUseCount);

        // Collect all datapoints
        var datapoints = new List<DeviceDatapoint?>
            {
                fanSpeedWrite, fanSpeedFeedback,
                ventilationPresetWrite, ventilationPresetFeedback, autoModeWrite, autoModeFeedback,
                boostWrite, boostFeedback, filterDirtyStatusFeedback, humidityFeedback,
                setpointTemperatureWrite, setpointTemperatureFeedback, temperatureFeedback,
                ventilationStatusFeedback, co2SensorFeedback
            }.Where(x => x is not null)!;

        // Stays empty unless one of the two branches below completes.
        List<KnxDevice> devices = [];

        // Exceptions raised inside this block, such as from the naming helper or the factory, are
        // caught below and do not leave the method.
        try
        {
            // Validate ventilation preset control or fan speed control
            if (this.IsVentilationPresetControl(datapoints))
            {
                // Get name from ventilation preset GAs
                var nameDatapoints = new[] 
                { 
                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.VentilatorWriteControl),
                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.VentilatorReadFeedback)
                };
                // The name is derived only from the two preset datapoints, even though the other
                // datapoints are also passed to the factory. The First calls above cannot fail
                // here because IsVentilationPresetControl already confirmed both roles exist.
                var deviceName = SmartHomeParser.ParserShared.GetDeviceName(nameDatapoints, allGroupAddresses);
                
                // The full filtered datapoint set goes to the factory, not just the naming pair.
                // The second argument is null in both branches.
                var ventilation = deviceFactory.CreateVentilation(deviceName, null, datapoints);
                // Adding happens last, so an exception earlier in the branch leaves the list
                // empty.
                devices.Add(ventilation);
            }
            else if (this.IsVentilationFanSpeedControl(datapoints))
            {
                // Get name from fan speed GAs
                var nameDatapoints = new[] 
                { 
                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.VentilatorWriteZeroToHundredPercent),
                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.VentilatorSpeedFeedback)
                };
                // Reached only when the preset pair is incomplete. If both pairs are configured,
                // the preset branch wins, and the fan-speed datapoints still reach the device but
                // play no part in the name.
                var deviceName = SmartHomeParser.ParserShared.GetDeviceName(nameDatapoints, allGroupAddresses);

                // Same factory call as the preset branch; the two branches differ only in which
                // pair names the device.
                var ventilation = deviceFactory.CreateVentilation(deviceName, null, datapoints);
                devices.Add(ventilation);
            }
            else
            {
                // Neither complete control pair was found, for example a preset write present
                // without any preset feedback datapoint and fan speed only half set. The channel
                // then yields no device, and the log records the channel number, physical address
                // and device name.
                _logger.Warn(Resources.ErrorMsgMissingGroupAddressForControlVentilation, channelNumber, device.PhysicalAddress, device.Name);
            }
        }
        catch (Exception ex)
        {
            // The exception is logged as a warning and swallowed, and the empty list returned
            // tells the caller that no device was made.
            _logger.Warn(Resources.ErrorMsgCreateVentilation, ex);
        }

        // An empty list means no device for this channel; otherwise it holds exactly one.
        return devices;
    }

    /// <summary>
    /// datapoints is the deferred Where query built in ParseOneChannel, so each Any and Count call
    /// here re-runs the null filter over the same fixed list. The results are identical on every
    /// pass.
    /// </summary>
    private bool IsVentilationPresetControl(IEnumerable<DeviceDatapoint> datapoints)
    {
        // Enough datapoints for ventilation preset control
        if (datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VentilatorWriteControl) && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VentilatorReadFeedback))
        {
            // The Any checks above already found elements, so this count is greater than zero, and
            // the method returns true whenever both roles are present.
            return datapoints.Count() > 0;
        }

        // Not a ventilation preset control
        return false;
    }

    /// <summary>
    /// Same structure as IsVentilationPresetControl but for the percentage write and speed feedback
    /// roles. ParseOneChannel consults it only after the preset check has returned false.
    /// </summary>
    private bool IsVentilationFanSpeedControl(IEnumerable<DeviceDatapoint> datapoints)
    {
        // Enough datapoints for fan speed control
        if (datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VentilatorWriteZeroToHundredPercent) &&
            datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VentilatorSpeedFeedback))
        {
            // As in the preset check, this is true whenever both roles were found.
            return datapoints.Count() > 0;
        }

        // Not a fan speed control
        return false;
    }
}
