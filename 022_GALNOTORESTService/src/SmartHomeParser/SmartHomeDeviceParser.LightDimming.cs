/*
 * Builds one dimmable light device from an EPD function by matching its datapoints' object
 * functions, or names, against the light-dimming SHL definition keywords. It then wraps the chosen
 * group addresses in typed DeviceDatapoints with write and feedback roles. The main switch, step
 * and value datapoints are required, while the status and Kelvin datapoints are optional and fall
 * back to their control counterpart's address and read flag. Control addresses come from
 * GetMainAddress or a lookup in the shared groupAddressUseCount map, whereas status addresses take
 * the datapoint's first group address directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaLor.API;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using DPTAbsoluteColourTemperature = TaldaLor.API.Model.DatapointTypes.DPTAbsoluteColourTemperature;
using DPTControlDimming = TaldaLor.API.Model.DatapointTypes.DPTControlDimming;
using DPTScaling = TaldaLor.API.Model.DatapointTypes.DPTScaling;
using DPTSwitch = TaldaLor.API.Model.DatapointTypes.DPTSwitch;

namespace GALNOTO.REST.Service.SmartHomeParser;

public partial class SmartHomeDeviceParser
{
    /// <summary>
    /// Returns true when the RGB marker appears, ignoring case, anywhere in the datapoint's Name or
    /// ObjectFunction. A null ObjectFunction gives a null index, and null &gt;= 0 is false, so only
    /// Name decides then; Name itself is dereferenced without a null check.
    /// </summary>
    private static bool IsRgbDatapoint(EpdDatapoint epdDatapoint)
    {
        return epdDatapoint.Name.IndexOf(LightDimmingDatapoint.RGB, StringComparison.OrdinalIgnoreCase) >= 0
               || epdDatapoint.ObjectFunction?.IndexOf(LightDimmingDatapoint.RGB, StringComparison.OrdinalIgnoreCase) >= 0;
    }

    /// <summary>
    /// Returns a set holding exactly one light device, or throws from First or Single when a
    /// required datapoint or address cannot be resolved.
    /// </summary>
    private static HashSet<KnxLightDimming> GetDevicesFromDimming(EpdFunction epdFunction, IDictionary<EpdGroupAddress, int> groupAddressUseCount, DeviceFactory deviceFactory)
    {
        // Main, step and value are looked up with First, so a function lacking any of them throws
        // InvalidOperationException. Matching is substring containment, so the first datapoint in
        // list order with any keyword wins.
        var mainEpdDatapoint = epdFunction.Datapoints.First(x => x.ObjectFunction is not null && ShlDefinition.LightDimmingShlDefinition.Main.Type.Any(t => x.ObjectFunction.Contains(t, StringComparison.OrdinalIgnoreCase)));
        var statusSwitchEpdDatapoint = epdFunction.Datapoints.FirstOrDefault(x => x.ObjectFunction is not null && ShlDefinition.LightDimmingShlDefinition.StatusSwitch.Type.Any(t => x.ObjectFunction.Contains(t, StringComparison.OrdinalIgnoreCase)));
        var controlDimmingEpdDatapoint = epdFunction.Datapoints.First(x => x.ObjectFunction is not null && ShlDefinition.LightDimmingShlDefinition.Step.Type.Any(t => x.ObjectFunction.Contains(t, StringComparison.OrdinalIgnoreCase)));

        var valueEpdDatapoint = epdFunction.Datapoints.First(x => x.ObjectFunction is not null && ShlDefinition.LightDimmingShlDefinition.Value.Type.Any(t => x.ObjectFunction.Contains(t, StringComparison.OrdinalIgnoreCase)));
        // Unlike the others, the status value is matched on Name rather than ObjectFunction. RGB
        // datapoints are excluded, so a colour status whose name also contains a status-value
        // keyword is not taken as brightness feedback.
        var statusValueEpdDatapoint = epdFunction.Datapoints.FirstOrDefault(x => ShlDefinition.LightDimmingShlDefinition.StatusValue.Type.Any(t => x.Name.Contains(t, StringComparison.OrdinalIgnoreCase)) && !IsRgbDatapoint(x));
        var setKelvinEpdDatapoint = epdFunction.Datapoints.FirstOrDefault(x => x.ObjectFunction is not null && ShlDefinition.LightDimmingShlDefinition.SetKelvin.Type.Any(t => x.ObjectFunction.Contains(t, StringComparison.OrdinalIgnoreCase)));
        var statusKelvinEpdDatapoint = epdFunction.Datapoints.FirstOrDefault(x => x.ObjectFunction is not null && ShlDefinition.LightDimmingShlDefinition.StatusKelvin.Type.Any(t => x.ObjectFunction.Contains(t, StringComparison.OrdinalIgnoreCase)));

        var mainAddress = GetMainAddress(mainEpdDatapoint, groupAddressUseCount);
        // Within this method, the fourth constructor argument is false for command datapoints and
        // true for feedback datapoints.
        var switchDatapoint = new DeviceDatapoint(mainAddress, TaldaLorAPI.CreateDPTInstance(typeof(DPTSwitch)), mainEpdDatapoint.ReadFlag, false, EDatapointRole.SwitchWrite);

        // Without a dedicated status-switch datapoint, feedback listens on the main switch address
        // and uses its read flag.
        var statusSwitchAddress = statusSwitchEpdDatapoint is not null ? statusSwitchEpdDatapoint.GroupAddresses.First().Address : mainAddress;
        var statusSwitchReadFlag = statusSwitchEpdDatapoint is not null ? statusSwitchEpdDatapoint.ReadFlag : mainEpdDatapoint.ReadFlag;
        var statusSwitchDatapoint = new DeviceDatapoint(statusSwitchAddress, TaldaLorAPI.CreateDPTInstance(typeof(DPTSwitch)), statusSwitchReadFlag, true, EDatapointRole.SwitchFeedback);

        var scalingAddressString = GetMainAddress(valueEpdDatapoint, groupAddressUseCount);
        var scalingDatapoint = new DeviceDatapoint(scalingAddressString, TaldaLorAPI.CreateDPTInstance(typeof(DPTScaling)), valueEpdDatapoint.ReadFlag, false, EDatapointRole.Brightness);

        // Single throws unless exactly one of the step datapoint's group addresses is a key in
        // groupAddressUseCount. Zero or several matching addresses both abort building this device.
        var controlDimmingAddress = controlDimmingEpdDatapoint.GroupAddresses.Single(g => groupAddressUseCount.ContainsKey(g));
        var controlDimmingDatapoint = new DeviceDatapoint(controlDimmingAddress.Address, TaldaLorAPI.CreateDPTInstance(typeof(DPTControlDimming)), controlDimmingEpdDatapoint.ReadFlag, false, EDatapointRole.DimmingControl);

        // Brightness feedback falls back to the scaling address and the value datapoint's read
        // flag when no status-value datapoint was found.
        var valueFeedbackAddressString = statusValueEpdDatapoint is not null ? statusValueEpdDatapoint.GroupAddresses.First().Address : scalingAddressString;
        var valueFeedbackReadFlag = statusValueEpdDatapoint is not null ? statusValueEpdDatapoint.ReadFlag : valueEpdDatapoint.ReadFlag;
        var valueFeedbackDatapoint = new DeviceDatapoint(valueFeedbackAddressString, TaldaLorAPI.CreateDPTInstance(typeof(DPTScaling)), valueFeedbackReadFlag, true, EDatapointRole.BrightnessFeedback);

        // Both colour-temperature datapoints stay null unless a set-Kelvin datapoint exists. A
        // Kelvin status datapoint on its own is ignored.
        DeviceDatapoint? absoluteColourTemperatureDatapoint = null;
        DeviceDatapoint? colourTemperatureFeedbackDatapoint = null;

        if (setKelvinEpdDatapoint is not null)
        {
            var kelvinControlAddressString = GetMainAddress(setKelvinEpdDatapoint, groupAddressUseCount);
            absoluteColourTemperatureDatapoint = new DeviceDatapoint(kelvinControlAddressString, TaldaLorAPI.CreateDPTInstance(typeof(DPTAbsoluteColourTemperature)), setKelvinEpdDatapoint.ReadFlag, false, EDatapointRole.ColourTemperature);

            // The status address is the first group address of the Kelvin status datapoint, with
            // no groupAddressUseCount lookup. Otherwise feedback falls back to the Kelvin control
            // address.
            var kelvinFeedbackAddressString = statusKelvinEpdDatapoint is not null ? statusKelvinEpdDatapoint.GroupAddresses.First().Address : kelvinControlAddressString;
            // The read flag follows the same choice as the address, so feedback never pairs the
            // status address with the control datapoint's flag.
            var colourTemperatureReadFlag = statusKelvinEpdDatapoint is not null ? statusKelvinEpdDatapoint.ReadFlag : setKelvinEpdDatapoint.ReadFlag;
            colourTemperatureFeedbackDatapoint = new DeviceDatapoint(kelvinFeedbackAddressString, TaldaLorAPI.CreateDPTInstance(typeof(DPTAbsoluteColourTemperature)), colourTemperatureReadFlag, true, EDatapointRole.ColourTemperatureFeedback);
        }

        // The device name is derived from the switch, step and scaling datapoints together with
        // every group address in the function; the feedback and Kelvin datapoints play no part in
        // naming.
        return
        [
            deviceFactory.CreateLightDimming(
                ParserShared.GetDeviceName(
                    [switchDatapoint, controlDimmingDatapoint, scalingDatapoint],
                    epdFunction.Datapoints.SelectMany(x => x.GroupAddresses)),
                ELightDimmingType.Default,
                switchDatapoint,
                statusSwitchDatapoint,
                controlDimmingDatapoint,
                scalingDatapoint,
                valueFeedbackDatapoint,
                absoluteColourTemperatureDatapoint,
                colourTemperatureFeedbackDatapoint)
        ];
    }
}
