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

/// <summary>
/// Builds one blind per channel. It is a slat blind when a slat angle write point exists, otherwise
/// a plain blind. The long-time, short-time, position and motion indexes come from the base class.
/// </summary>
public class SlateBlindShlDefinition : BlindShlDefinition
{
    private int slateAngleWrite = -1;
    private int slateAngleFeedback = -1;

    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int SlateAngleWrite { get => slateAngleWrite; set => slateAngleWrite = value; }
    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int SlateAngleFeedback { get => slateAngleFeedback; set => slateAngleFeedback = value; }

    /// <summary>
    /// Returns an empty list unless the long-time, short-time and position write points all exist.
    /// Otherwise it returns exactly one device.
    /// </summary>
    internal override List<KnxDevice> ParseOneChannel(DeviceDTO dto, IDictionary<EpdGroupAddress, int> sharedDatapointsDictionary, IEnumerable<EpdGroupAddress> loadedGAs, int channelNo, DeviceFactory deviceFactory)
    {
        // Long-time operation
        DeviceDatapoint? longTimeOperation = CreateDeviceDatapoint(dto, CalculateAbsoluteChannelNumber(LongTimeOperation, channelNo), typeof(DPTUpDown), EDatapointRole.UpDown, false, sharedDatapointsDictionary);

        // Short-time operation
        DeviceDatapoint? shortTimeOperation = CreateDeviceDatapoint(dto, CalculateAbsoluteChannelNumber(ShortTimeOperation, channelNo), typeof(DPTStep), EDatapointRole.Step, false, sharedDatapointsDictionary);

        // Position
        DeviceDatapoint? positionWrite = CreateDeviceDatapoint(dto, CalculateAbsoluteChannelNumber(PositionWrite, channelNo), typeof(DPTScaling), EDatapointRole.Value_2, false, sharedDatapointsDictionary);
        DeviceDatapoint? positionFeedback = CreateDeviceDatapoint(dto, CalculateAbsoluteChannelNumber(PositionFeedback, channelNo), typeof(DPTScaling), EDatapointRole.Status_2, true, sharedDatapointsDictionary);

        // Slate angle
        DeviceDatapoint? slateAngleWrite = CreateDeviceDatapoint(dto, CalculateAbsoluteChannelNumber(SlateAngleWrite, channelNo), typeof(DPTAngle), EDatapointRole.Value, false, sharedDatapointsDictionary);
        // Slat angle uses the plain Value/Status roles, and position uses Value_2/Status_2, so the
        // two pairs never share a role.
        DeviceDatapoint? slateAngleFeedback = CreateDeviceDatapoint(dto, CalculateAbsoluteChannelNumber(SlateAngleFeedback, channelNo), typeof(DPTAngle), EDatapointRole.Status, true, sharedDatapointsDictionary);

        // Motion status
        DeviceDatapoint? motionFeedback = CreateDeviceDatapoint(dto, CalculateAbsoluteChannelNumber(MotionFeedback, channelNo), typeof(DPTStart), EDatapointRole.Status_3, true, sharedDatapointsDictionary);

        // Motion feedback is optional and is never filled in from another point, so it may reach
        // the factory as null.
        List<KnxDevice> devices = new();

        // Set minimum required datapoints for individual usage
        if (longTimeOperation == null || shortTimeOperation == null || positionWrite == null)
            return devices;

        // The name is computed before the device kind is chosen. A null slat angle entry goes into
        // the name lookup as it is.
        string deviceName = GetDeviceName(new[] { longTimeOperation, shortTimeOperation, positionWrite, slateAngleWrite }, loadedGAs);

        // The presence of the slat angle write point alone decides the device kind. A slat angle
        // feedback point without a write point is dropped.
        if (slateAngleWrite != null)
        {
            // When position feedback is missing, it is created from the position write index with
            // the status role.
            if (positionFeedback == null)
                positionFeedback = CreateDeviceDatapoint(dto, CalculateAbsoluteChannelNumber(PositionWrite, channelNo), typeof(DPTScaling), EDatapointRole.Status_2, true, sharedDatapointsDictionary);

            // When slat angle feedback is missing, it is created from the slat angle write index.
            if (slateAngleFeedback == null)
                slateAngleFeedback = CreateDeviceDatapoint(dto, CalculateAbsoluteChannelNumber(SlateAngleWrite, channelNo), typeof(DPTAngle), EDatapointRole.Status, true, sharedDatapointsDictionary);

            devices.Add(deviceFactory.CreateSlateBlind(deviceName, longTimeOperation, shortTimeOperation, positionWrite, positionFeedback, motionFeedback, slateAngleWrite, slateAngleFeedback));
            return devices;
        }

        // Without slate angle the device is a plain blind
        if (positionFeedback == null)
            positionFeedback = CreateDeviceDatapoint(dto, CalculateAbsoluteChannelNumber(PositionWrite, channelNo), typeof(DPTScaling), EDatapointRole.Status_2, true, sharedDatapointsDictionary);

        devices.Add(deviceFactory.CreateBlind(deviceName, longTimeOperation, shortTimeOperation, positionWrite, positionFeedback, motionFeedback));
        return devices;
    }
}
