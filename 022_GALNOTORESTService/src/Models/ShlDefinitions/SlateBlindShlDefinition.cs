/*
 * Turns one channel of a KNX device into either a slatted blind or a plain blind. It adds
 * slat-angle indexes to the blind indexes inherited from BlindShlDefinition and resolves every
 * index through the same CalculateAbsoluteChannelNumber and CreateDeviceDatapoint helpers. The
 * long-time operation, short-time operation and position-write datapoints must all resolve.
 * Whether a slat-angle write datapoint exists then decides which factory method builds the single
 * device, with missing feedbacks filled from the write indexes.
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

public class SlateBlindShlDefinition : BlindShlDefinition
{
    /// <summary>
    /// Both indexes default to -1, and Newtonsoft.Json omits them when serializing that default.
    /// </summary>
    private int slateAngleWrite = -1;
    private int slateAngleFeedback = -1;

    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int SlateAngleWrite { get => slateAngleWrite; set => slateAngleWrite = value; }
    [DefaultValue(-1), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public int SlateAngleFeedback { get => slateAngleFeedback; set => slateAngleFeedback = value; }

    /// <summary>
    /// Returns an empty list, or a list holding exactly one device: a slate blind when the
    /// slat-angle write resolves, otherwise a plain blind.
    /// </summary>
    internal override List<KnxDevice> ParseOneChannel(DeviceDTO device, IDictionary<EpdGroupAddress, int> groupAddressUseCount, IEnumerable<EpdGroupAddress> allGroupAddresses, int channelNumber, DeviceFactory deviceFactory)
    {
        // Long-time operation
        DeviceDatapoint? longTimeOperation = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(LongTimeOperation, channelNumber), typeof(DPTUpDown), EDatapointRole.UpDown, false, groupAddressUseCount);

        // Short-time operation
        DeviceDatapoint? shortTimeOperation = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(ShortTimeOperation, channelNumber), typeof(DPTStep), EDatapointRole.Step, false, groupAddressUseCount);

        // Position
        DeviceDatapoint? positionWrite = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(PositionWrite, channelNumber), typeof(DPTScaling), EDatapointRole.Value_2, false, groupAddressUseCount);
        // Here position uses the Value_2 and Status_2 roles, leaving Value and Status free for the
        // slat angle.
        DeviceDatapoint? positionFeedback = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(PositionFeedback, channelNumber), typeof(DPTScaling), EDatapointRole.Status_2, true, groupAddressUseCount);

        // Slate angle
        DeviceDatapoint? slateAngleWrite = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SlateAngleWrite, channelNumber), typeof(DPTAngle), EDatapointRole.Value, false, groupAddressUseCount);
        DeviceDatapoint? slateAngleFeedback = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SlateAngleFeedback, channelNumber), typeof(DPTAngle), EDatapointRole.Status, true, groupAddressUseCount);

        // Motion status
        DeviceDatapoint? motionFeedback = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(MotionFeedback, channelNumber), typeof(DPTStart), EDatapointRole.Status_3, true, groupAddressUseCount);

        // Returned empty when any required datapoint is missing.
        List<KnxDevice> devices = new();

        // Set minimum required datapoints for individual usage
        if (longTimeOperation == null || shortTimeOperation == null || positionWrite == null)
            return devices;

        // The name is computed once, before branching, and is shared by both device kinds.
        // slateAngleWrite may still be null at this point.
        string deviceName = GetDeviceName(new[] { longTimeOperation, shortTimeOperation, positionWrite, slateAngleWrite }, allGroupAddresses);

        // The slat-angle write is the deciding datapoint. Its feedback and the motion feedback
        // alone never make the device a slate blind.
        if (slateAngleWrite != null)
        {
            if (positionFeedback == null)
                positionFeedback = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(PositionWrite, channelNumber), typeof(DPTScaling), EDatapointRole.Status_2, true, groupAddressUseCount);

            // With no slat-angle feedback index, the write index is resolved again as a DPTAngle
            // status.
            if (slateAngleFeedback == null)
                slateAngleFeedback = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(SlateAngleWrite, channelNumber), typeof(DPTAngle), EDatapointRole.Status, true, groupAddressUseCount);

            devices.Add(deviceFactory.CreateSlateBlind(deviceName, longTimeOperation, shortTimeOperation, positionWrite, positionFeedback, motionFeedback, slateAngleWrite, slateAngleFeedback));
            return devices;
        }

        // Without slate angle the device is a plain blind
        if (positionFeedback == null)
            positionFeedback = CreateDeviceDatapoint(device, CalculateAbsoluteChannelNumber(PositionWrite, channelNumber), typeof(DPTScaling), EDatapointRole.Status_2, true, groupAddressUseCount);

        // The slat-angle feedback is ignored in this path even if it resolved. motionFeedback may
        // be null here, as in the slate-blind path.
        devices.Add(deviceFactory.CreateBlind(deviceName, longTimeOperation, shortTimeOperation, positionWrite, positionFeedback, motionFeedback));
        return devices;
    }
}
