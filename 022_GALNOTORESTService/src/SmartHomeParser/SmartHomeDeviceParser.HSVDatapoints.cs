/*
 * Turns one EpdFunction for an HSV colour light into DeviceDatapoint entries and a device name.
 * AddHSVDatapoints picks source datapoints by DatapointType code, prefers those whose names
 * contain German keywords, and otherwise falls back to positions in the filtered lists. Each pick
 * is wrapped in a DeviceDatapoint with a role; control entries pass true, true while status
 * entries pass their own ReadFlag and false. Every GetMainAddress call shares the caller's
 * groupAddressUseCount dictionary. Seven entries are appended to the caller's list in a fixed
 * order, then up to three optional colour status entries, and the name is handed back through the
 * ref parameter.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.REST.Service.SmartHomeParser;

public partial class SmartHomeDeviceParser
{
    /// <summary>
    /// Appends to datapoints rather than replacing it, so entries the caller already added stay
    /// ahead of these.
    /// </summary>
    private static void AddHSVDatapoints(EpdFunction epdFunction, IDictionary<EpdGroupAddress, int> groupAddressUseCount, List<DeviceDatapoint> datapoints, ref string deviceName)
    {
        // Type 1 wins over type 2. If the function has neither, setSwitch stays null and reading
        // its DatapointType below throws.
        var setSwitch = epdFunction.Datapoints.FirstOrDefault(epdDatapoint => epdDatapoint.DatapointType == 1);
        if (setSwitch == null)
        {
            setSwitch = epdFunction.Datapoints.FirstOrDefault(epdDatapoint => epdDatapoint.DatapointType == 2);
        }
        var switchOnOff = new DeviceDatapoint(GetMainAddress(setSwitch, groupAddressUseCount),
                                                setSwitch.DatapointType,
                                                true,
                                                true,
                                                EDatapointRole.SwitchOnOff);

        // This repeats the setSwitch lookup, so the switch command and its status resolve to the
        // same EpdDatapoint. They differ only in the flags and role passed to DeviceDatapoint.
        var switchStateGroupAddress = epdFunction.Datapoints.FirstOrDefault(epdDatapoint => epdDatapoint.DatapointType == 1);
        if (switchStateGroupAddress == null)
        {
            switchStateGroupAddress = epdFunction.Datapoints.FirstOrDefault(epdDatapoint => epdDatapoint.DatapointType == 2);
        }
        // Type 3 wins over type 8. As with the switch, a function with neither throws when
        // setBrightness.DatapointType is read.
        var setBrightness = epdFunction.Datapoints.FirstOrDefault(epdDatapoint => epdDatapoint.DatapointType == 3);
        if (setBrightness == null)
        {
            setBrightness = epdFunction.Datapoints.FirstOrDefault(epdDatapoint => epdDatapoint.DatapointType == 8);
        }
        var switchStateStatus = new DeviceDatapoint(GetMainAddress(switchStateGroupAddress, groupAddressUseCount),
                                                switchStateGroupAddress.DatapointType,
                                                switchStateGroupAddress.ReadFlag,
                                                false,
                                                EDatapointRole.StatusSwitch);
        var changeBrightness = new DeviceDatapoint(GetMainAddress(setBrightness, groupAddressUseCount),
                                                setBrightness.DatapointType,
                                                true,
                                                true,
                                                EDatapointRole.HSVChangeBrightness);

        // Both the brightness status and the colour temperature status are taken from this type 5
        // list. With an empty list, the index 0 fallback throws ArgumentOutOfRangeException.
        var allScaledStatusBrightness = epdFunction.Datapoints.Where(epdDatapoint => epdDatapoint.DatapointType == 5).ToList();
        // string.Contains is ordinal and case-sensitive, and the first match wins. For names
        // ["Helligkeit Status", "Farbtemperatur Status"] brightness gets the first entry. With the
        // order reversed it gets the colour temperature one.
        var statusBrightness = allScaledStatusBrightness.FirstOrDefault(x => x.Name.Contains("Status"));
        if (statusBrightness == null)
        {
            statusBrightness = allScaledStatusBrightness[0];
        }
        var getStateBrightness = new DeviceDatapoint(GetMainAddress(statusBrightness, groupAddressUseCount),
                                                statusBrightness.DatapointType,
                                                statusBrightness.ReadFlag,
                                                false,
                                                EDatapointRole.HSVBrightnessStatus);

        // With a single type 5 datapoint, brightness and colour temperature status both end up on
        // that same datapoint.
        var statusColorTemperature = allScaledStatusBrightness.FirstOrDefault(x => x.Name.Contains("Farbtemperatur"));
        if (statusColorTemperature == null)
        {
            // Without a "Farbtemperatur" name the second type 5 datapoint is used, or the first
            // when there is only one.
            statusColorTemperature = allScaledStatusBrightness.ElementAtOrDefault(1) ?? allScaledStatusBrightness[0];
        }
        var getStateColorTemperature = new DeviceDatapoint(GetMainAddress(statusColorTemperature, groupAddressUseCount),
                                             statusColorTemperature.DatapointType,
                                             statusColorTemperature.ReadFlag,
                                             false,
                                             EDatapointRole.HSVColorTempStatus);

        // Type 17 datapoints back both the colour temperature command and the colour command, each
        // found by name first.
        var allColorDatapoints = epdFunction.Datapoints.Where(epdDatapoint => epdDatapoint.DatapointType == 17).ToList();
        var setColorTemperature = allColorDatapoints.FirstOrDefault(x => x.Name.Contains("Farbtemperatur"));
        if (setColorTemperature == null)
        {
            // Without a "Farbtemperatur" match, at least two type 17 datapoints are needed. With
            // fewer, index 1 throws.
            setColorTemperature = allColorDatapoints[1];
        }
        var changeColorTemperature = new DeviceDatapoint(GetMainAddress(setColorTemperature, groupAddressUseCount),
                                                setColorTemperature.DatapointType,
                                                true,
                                                true,
                                                EDatapointRole.HSVChangeColorTemp);

        var setColor = allColorDatapoints.FirstOrDefault(x => x.Name.Contains("Farbwert"));
        if (setColor == null)
        {
            // Without a "Farbwert" match, the first type 17 datapoint is used. When no names
            // match, colour gets index 0 and colour temperature gets index 1.
            setColor = allColorDatapoints[0];
        }
        var changeColor = new DeviceDatapoint(GetMainAddress(setColor, groupAddressUseCount),
                                                setColor.DatapointType,
                                                true,
                                                true,
                                                EDatapointRole.HSVChangeColor);

        // The seven required entries are added in this order before any optional status entry.
        // Consumers reading by position see the same layout for every HSV device.
        datapoints.AddRange(new List<DeviceDatapoint>
        {
            switchOnOff,
            switchStateStatus,
            changeBrightness,
            getStateBrightness,
            changeColorTemperature,
            getStateColorTemperature,
            changeColor
        });

        // This filters by name across all datapoints regardless of DatapointType. The hue,
        // saturation and value statuses below can therefore be any type.
        var allColorStatus = epdFunction.Datapoints.Where(epdDatapoint => epdDatapoint.Name.Contains("Farbwert Status")).ToList();
        EpdDatapoint? hueStatus = null;
        EpdDatapoint? saturationStatus = null;
        EpdDatapoint? valueStatus = null;
        // With no "Farbwert Status" datapoint, all three optional statuses stay null and nothing
        // is added after the seven required entries.
        if (allColorStatus.Any())
        {
            // A "Farbton" match wins. Otherwise hue takes the first colour status entry.
            hueStatus = allColorStatus.FirstOrDefault(x => x.Name.Contains("Farbton"));
            if (hueStatus == null)
            {
                hueStatus = allColorStatus[0];
            }
            // With a single colour-status entry and no "Sättigung" in its name, saturation stays
            // null.
            saturationStatus = allColorStatus.FirstOrDefault(x => x.Name.Contains("Sättigung"));
            if (saturationStatus == null)
            {
                saturationStatus = allColorStatus.ElementAtOrDefault(1);
            }
            valueStatus = allColorStatus.FirstOrDefault(x => x.Name.Contains("Farbwert"));
            if (valueStatus == null)
            {
                valueStatus = allColorStatus[2];
            }
        }

        // Hue, saturation and colour status are each built and appended only when found, in that
        // order. The caller's list therefore grows by seven to ten entries.
        DeviceDatapoint? getStateHue = null;
        if (hueStatus != null)
        {
            getStateHue = new DeviceDatapoint(GetMainAddress(hueStatus, groupAddressUseCount),
                                             hueStatus.DatapointType,
                                             hueStatus.ReadFlag,
                                             false,
                                             EDatapointRole.HSVHueStatus);
        }
        if (getStateHue != null)
        {
            datapoints.Add(getStateHue);
        }

        DeviceDatapoint? getStateSaturation = null;
        if (saturationStatus != null)
        {
            getStateSaturation = new DeviceDatapoint(GetMainAddress(saturationStatus, groupAddressUseCount),
                                             saturationStatus.DatapointType,
                                             saturationStatus.ReadFlag,
                                             false,
                                             EDatapointRole.HSVSaturationStatus);
        }
        if (getStateSaturation != null)
        {
            datapoints.Add(getStateSaturation);
        }

        DeviceDatapoint? getStateColor = null;
        if (valueStatus != null)
        {
            getStateColor = new DeviceDatapoint(GetMainAddress(valueStatus, groupAddressUseCount),
                                             valueStatus.DatapointType,
                                             valueStatus.ReadFlag,
                                             false,
                                             EDatapointRole.HSVColorStatus);
        }
        if (getStateColor != null)
        {
            datapoints.Add(getStateColor);
        }

        // The name is built only from the switch, brightness and colour temperature statuses plus
        // every group address of the function. It is written to deviceName only after all
        // datapoints have been appended.
        deviceName = ParserShared.GetDeviceName(new[] { switchStateStatus, getStateBrightness, getStateColorTemperature },
                                                epdFunction.Datapoints.SelectMany(x => x.GroupAddresses));
    }
}
