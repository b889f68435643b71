/*
 * Turns one channel of a KNX device into at most one dimmable light, with optional colour
 * temperature, by resolving configured datapoint indexes into typed datapoints. Each index is set
 * from JSON. ParseOneChannel maps each index with the channel number through
 * CalculateAbsoluteChannelNumber and asks CreateDeviceDatapoint for a datapoint of a fixed KNX
 * type and role. It then fills any missing feedback datapoint from the matching write index.
 * Absolute colour temperature is preferred, and the percentage form is tried only when the
 * absolute write yields no datapoint.
 */
#nullable enable
using Newtonsoft.Json;
using TaldaLor.API.Model.DatapointTypes;
using System.ComponentModel;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using static GALNOTO.REST.Service.SmartHomeParser.ParserShared;
using static GALNOTO.REST.Service.SmartHomeParser.SmartHomeDeviceDefinitionParser;

namespace GALNOTO.REST.Service.Models.ShlDefinitions;

public class LightDimmingShlDefinition : AbstractShlDefinition
{
    /// <summary>
    /// Every index starts at -1. With DefaultValueHandling.Ignore, Newtonsoft.Json leaves this
    /// initializer in place when the property is missing from the JSON, and it omits the property
    /// when serializing a value of -1.
    /// </summary>
    private int switchWrite = -1;
    private int switchFeedback = -1;
    private int dimmingWrite = -1;
    private int brightnessWrite = -1;
    private int brightnessFeedback = -1;
    private int colourTemperatureWrite = -1;
    private int colourTemperatureFeedback = -1;
    private int colourTemperatureWriteInPercentage = -1;
    private int colourTemperatureFeedbackInPercentage = -1;

    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int SwitchWrite { get => switchWrite; set => switchWrite = value; }
    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int SwitchFeedback { get => switchFeedback; set => switchFeedback = value; }
    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int DimmingWrite { get => dimmingWrite; set => dimmingWrite = value; }
    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int BrightnessWrite { get => brightnessWrite; set => brightnessWrite = value; }
    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int BrightnessFeedback { get => brightnessFeedback; set => brightnessFeedback = value; }
    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int ColourTemperatureWrite { get => colourTemperatureWrite; set => colourTemperatureWrite = value; }
    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int ColourTemperatureFeedback { get => colourTemperatureFeedback; set => colourTemperatureFeedback = value; }
    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int ColourTemperatureWriteInPercentage { get => colourTemperatureWriteInPercentage; set => colourTemperatureWriteInPercentage = value; }
    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int ColourTemperatureFeedbackInPercentage { get => colourTemperatureFeedbackInPercentage; set => colourTemperatureFeedbackInPercentage = value; }

    /// <summary>
    /// Returns an empty list unless switch, dimming and brightness datapoints all resolve.
    /// Otherwise it returns exactly one light-dimming device built by deviceFactory. The same
    /// groupAddressUseCount dictionary is handed to every CreateDeviceDatapoint call.
    /// </summary>
    internal override List<KnxDevice> ParseOneChannel(DeviceDTO device, IDictionary<EpdGroupAddress, int> groupAddressUseCount, IEnumerable<EpdGroupAddress> allGroupAddresses, int channelNumber, DeviceFactory deviceFactory)
    {
        // Switch
        DeviceDatapoint? switchDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SwitchWrite, channelNumber), typeof(DPTSwitch), EDatapointRole.Any, false, groupAddressUseCount);
        // Feedback datapoints pass true as the fifth argument and use Status roles, where write
        // datapoints pass false.
        DeviceDatapoint? switchFeedbackDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SwitchFeedback, channelNumber), typeof(DPTSwitch), EDatapointRole.Status, true, groupAddressUseCount);

        // Dimming
        DeviceDatapoint? dimmingDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(DimmingWrite, channelNumber), typeof(DPTControlDimming), EDatapointRole.UpDown, false, groupAddressUseCount);

        // Brightness
        DeviceDatapoint? brightnessDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(BrightnessWrite, channelNumber), typeof(DPTScaling), EDatapointRole.Value, false, groupAddressUseCount);
        DeviceDatapoint? statusBrightnessDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(BrightnessFeedback, channelNumber), typeof(DPTScaling), EDatapointRole.Status, true, groupAddressUseCount);

        // Colour Temperature
        DeviceDatapoint? colourTemperatureDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ColourTemperatureWrite, channelNumber), typeof(DPTAbsoluteColourTemperature), EDatapointRole.Value_2, false, groupAddressUseCount);
        // Colour temperature uses the Value_2 and Status_2 roles, so it stays separate from
        // brightness, which uses Value and Status.
        DeviceDatapoint? statusColourTemperatureDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ColourTemperatureFeedback, channelNumber), typeof(DPTAbsoluteColourTemperature), EDatapointRole.Status_2, true, groupAddressUseCount);

        // Fallback Colour Temperature in percentage
        if (colourTemperatureDatapoint == null)
        {
            colourTemperatureDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ColourTemperatureWriteInPercentage, channelNumber), typeof(DPTScaling), EDatapointRole.Value_2, false, groupAddressUseCount);
            statusColourTemperatureDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ColourTemperatureFeedbackInPercentage, channelNumber), typeof(DPTScaling), EDatapointRole.Status_2, true, groupAddressUseCount);
        }

        // Built before the required-datapoint check, so a channel without a usable light returns
        // an empty list rather than null.
        List<KnxDevice> devices = new();

        // Set minimum required datapoints for dimming
        if (switchDatapoint == null || brightnessDatapoint == null || dimmingDatapoint == null)
            return devices;

        // Without a dedicated feedback index, the switch write index is resolved again as a Status
        // datapoint. The device then still gets a switch status datapoint built from the switch
        // write index.
        if (switchFeedbackDatapoint == null)
            switchFeedbackDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SwitchWrite, channelNumber), typeof(DPTSwitch), EDatapointRole.Status, true, groupAddressUseCount);

        // The same substitution as for the switch: the brightness write index is reused as the
        // brightness status.
        if (statusBrightnessDatapoint == null)
            statusBrightnessDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(BrightnessWrite, channelNumber), typeof(DPTScaling), EDatapointRole.Status, true, groupAddressUseCount);

        // Colour temperature is optional, so the feedback is substituted only when a write
        // datapoint exists.
        if (colourTemperatureDatapoint != null && statusColourTemperatureDatapoint == null)
        {
            // The write index is chosen by the type the write datapoint resolved with. If the
            // percentage fallback produced a DPTScaling write, its feedback comes from
            // ColourTemperatureWriteInPercentage; otherwise it comes from ColourTemperatureWrite
            // as DPTAbsoluteColourTemperature.
            if (colourTemperatureDatapoint.DatapointType.ID == DPTScaling.DPTID)
                statusColourTemperatureDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ColourTemperatureWriteInPercentage, channelNumber), typeof(DPTScaling), EDatapointRole.Status_2, true, groupAddressUseCount);
            else
                statusColourTemperatureDatapoint = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ColourTemperatureWrite, channelNumber), typeof(DPTAbsoluteColourTemperature), EDatapointRole.Status_2, true, groupAddressUseCount);
        }

        // The name is derived from the switch and brightness datapoints only. Both colour
        // temperature arguments may still be null here.
        devices.Add(deviceFactory.CreateLightDimming(GetDeviceName(new[] { switchDatapoint, brightnessDatapoint }, allGroupAddresses), ELightDimmingType.Default, switchDatapoint, switchFeedbackDatapoint, dimmingDatapoint, brightnessDatapoint, statusBrightnessDatapoint, colourTemperatureDatapoint, statusColourTemperatureDatapoint));
        return devices;
    }
}
