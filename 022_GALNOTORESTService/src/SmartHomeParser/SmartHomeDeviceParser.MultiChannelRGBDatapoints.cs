/*
 * Builds the datapoint list for a multi-channel RGBW light function by splitting the function's
 * source datapoints into groups by KNX datapoint type. Within each group it picks entries by a
 * case-insensitive name substring and falls back to a fixed index when no name matches. Each
 * chosen entry becomes a DeviceDatapoint whose address comes from GetMainAddress and the shared
 * groupAddressesAndPriority map. These are appended to the caller's deviceDatapoints list in a
 * fixed order, and roles marked optional are added only when their name is found. The device name
 * is written back through the ref parameter last, from the red, green and blue datapoints and all
 * of the function's group addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.REST.Service.SmartHomeParser;
using TaldaLor.API.Model;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
        #region private methods
        /// <summary>
        /// Appends to deviceDatapoints and never clears it, so entries already in the caller's list
        /// stay ahead of these. Whenever a required name lookup fails, its group must be long
        /// enough for the fixed fallback index; a shorter list makes the indexer throw
        /// ArgumentOutOfRangeException. With no names matching, that means at least five one-byte
        /// unsigned, five Boolean and three signed one-byte datapoints. Every SingleOrDefault
        /// lookup throws InvalidOperationException when two datapoints in its group match the same
        /// name filter.
        /// </summary>
        private static void AddMultiChannelRGBDatapoints(EpdFunction function, IDictionary<EpdGroupAddress, int> groupAddressesAndPriority, List<DeviceDatapoint> deviceDatapoints, ref string deviceName)
        {
            // One-byte unsigned entries hold the per-channel brightness values. The same type is
            // filtered again further down for colour temperature and scene selection, so both
            // lookups draw on one set.
            var multiChannelRGBDatapoints = function.Datapoints.Where(f => f.DatapointType == KnxDatapointType.OneByteUnsigned).ToList();
            var redDatapoint = multiChannelRGBDatapoints.SingleOrDefault(f => f.Name.Contains("Farbe rot", StringComparison.InvariantCultureIgnoreCase));
            // Positional fallback: with no "Farbe rot" name, red takes the first one-byte unsigned
            // entry in the order of function.Datapoints.
            if (redDatapoint is null) redDatapoint = multiChannelRGBDatapoints[0];
            var redMainGroupAddress = GetMainAddress(redDatapoint, groupAddressesAndPriority);
            // Brightness datapoints keep the source read flag and pass false as the fourth
            // argument; only the push-button datapoint below passes true there.
            var redBrightnessDatapoint = new DeviceDatapoint(redMainGroupAddress, redDatapoint.DatapointType, redDatapoint.ReadFlag, false, EDatapointRole.CurrentBrightnessRed);

            var greenDatapoint = multiChannelRGBDatapoints.SingleOrDefault(f => f.Name.Contains("Farbe grün", StringComparison.InvariantCultureIgnoreCase));
            if (greenDatapoint is null) greenDatapoint = multiChannelRGBDatapoints[1];
            var greenMainGroupAddress = GetMainAddress(greenDatapoint, groupAddressesAndPriority);
            var greenBrightnessDatapoint = new DeviceDatapoint(greenMainGroupAddress, greenDatapoint.DatapointType, greenDatapoint.ReadFlag, false, EDatapointRole.CurrentBrightnessGreen);

            var blueDatapoint = multiChannelRGBDatapoints.SingleOrDefault(f => f.Name.Contains("Farbe blau", StringComparison.InvariantCultureIgnoreCase));
            if (blueDatapoint is null) blueDatapoint = multiChannelRGBDatapoints[2];
            var blueMainGroupAddress = GetMainAddress(blueDatapoint, groupAddressesAndPriority);
            var blueBrightnessDatapoint = new DeviceDatapoint(blueMainGroupAddress, blueDatapoint.DatapointType, blueDatapoint.ReadFlag, false, EDatapointRole.CurrentBrightnessBlue);

            var whiteDatapoint = multiChannelRGBDatapoints.SingleOrDefault(f => f.Name.Contains("Farbe weiss", StringComparison.InvariantCultureIgnoreCase));
            // White falls back to index 4, not 3. Trace: five unnamed one-byte unsigned entries
            // give red [0], green [1], blue [2] and white [4], and entry [3] is not taken by any
            // colour fallback.
            if (whiteDatapoint is null) whiteDatapoint = multiChannelRGBDatapoints[4];
            var whiteMainGroupAddress = GetMainAddress(whiteDatapoint, groupAddressesAndPriority);
            var whiteBrightnessDatapoint = new DeviceDatapoint(whiteMainGroupAddress, whiteDatapoint.DatapointType, whiteDatapoint.ReadFlag, false, EDatapointRole.CurrentBrightnessWhite);

            // The four colour channels are appended together, in red, green, blue, white order,
            // ahead of every switching and enable datapoint.
            deviceDatapoints.AddRange(new List<DeviceDatapoint> { redBrightnessDatapoint, greenBrightnessDatapoint, blueBrightnessDatapoint, whiteBrightnessDatapoint });

            // Boolean entries supply the switching and enable roles. The fallbacks in this group
            // use indices 0 and 4, so five entries are needed when neither name matches.
            var boolDatapoints = function.Datapoints.Where(f => f.DatapointType == KnxDatapointType.Boolean).ToList();

            // The match is a substring match, so any name containing "Schalten" qualifies, except
            // "Schalten (RGB+W)", which is looked up separately below.
            var pushButtonDatapoint = boolDatapoints.SingleOrDefault(f => f.Name.Contains("Schalten", StringComparison.InvariantCultureIgnoreCase) && !f.Name.Contains("Schalten (RGB+W)", StringComparison.InvariantCultureIgnoreCase));
            if (pushButtonDatapoint is null) pushButtonDatapoint = boolDatapoints[0];
            var pushButtonMainGroupAddress = GetMainAddress(pushButtonDatapoint, groupAddressesAndPriority);
            // The push-button role ignores the source read flag and passes false in its place.
            var pushButtonBrightnessDatapoint = new DeviceDatapoint(pushButtonMainGroupAddress, pushButtonDatapoint.DatapointType, false, true, EDatapointRole.OnOm);

            var onOffDatapoint = boolDatapoints.SingleOrDefault(f => f.Name.Contains("Schalten (RGB+W)", StringComparison.InvariantCultureIgnoreCase));
            // Trace: with five unnamed Boolean entries, push-button takes [0] and on/off takes
            // [4].
            if (onOffDatapoint is null) onOffDatapoint = boolDatapoints[4];
            var onOffMainGroupAddress = GetMainAddress(onOffDatapoint, groupAddressesAndPriority);
            var onOffDatapointDatapointDatapoint = new DeviceDatapoint(onOffMainGroupAddress, onOffDatapoint.DatapointType, onOffDatapoint.ReadFlag, false, EDatapointRole.OnOff);

            // Optional role with no positional fallback, so a missing "Aktivieren RGBW" name
            // simply leaves it out.
            var shlEnableDatapoint = boolDatapoints.SingleOrDefault(f => f.Name.Contains("Aktivieren RGBW", StringComparison.InvariantCultureIgnoreCase));
            DeviceDatapoint? shlEnabeDatapoint = null;
            if (shlEnableDatapoint is not null)
            {
                var shlEnableDatapointMainGroupAddress = GetMainAddress(shlEnableDatapoint, groupAddressesAndPriority);
                shlEnabeDatapoint = new DeviceDatapoint(shlEnableDatapointMainGroupAddress, shlEnableDatapoint.DatapointType, false, false, EDatapointRole.ShlEnable);
            }

            // Push-button and on/off are appended first, so the optional ShlEnable entry, when
            // present, follows them.
            deviceDatapoints.AddRange(new List<DeviceDatapoint> { pushButtonBrightnessDatapoint, onOffDatapointDatapointDatapoint });
            if (shlEnabeDatapoint is not null) deviceDatapoints.Add(shlEnabeDatapoint);

            // Same Boolean filter as boolDatapoints, so the fallback indices here refer to the
            // same positions; index 0 is the same entry the push-button fallback uses.
            var enableRGBDimmdatapoints = function.Datapoints.Where(f => f.DatapointType == KnxDatapointType.Boolean)
                                                                .ToList();


            // "Aktivieren RGB" is also a substring of "Aktivieren RGBW", so names containing
            // "Aktivieren RGBW" are excluded from this lookup.
            var enableRGBDatapoint = enableRGBDimmdatapoints.SingleOrDefault(f => f.Name.Contains("Aktivieren RGB", StringComparison.InvariantCultureIgnoreCase) && !f.Name.Contains("Aktivieren RGBW", StringComparison.InvariantCultureIgnoreCase));
            if (enableRGBDatapoint is null) enableRGBDatapoint = enableRGBDimmdatapoints[0];
            var enableRGBMainGroupAddress = GetMainAddress(enableRGBDatapoint, groupAddressesAndPriority);
            var enableRGBDatapointDatapoint = new DeviceDatapoint(enableRGBMainGroupAddress, enableRGBDatapoint.DatapointType, enableRGBDatapoint.ReadFlag, false, EDatapointRole.RgbEnable);

            // Any Boolean name containing "Aktivieren W" qualifies. "Aktivieren RGBW" does not
            // contain that substring, so no exclusion is needed here.
            var enableWDatapoint = enableRGBDimmdatapoints.SingleOrDefault(f => f.Name.Contains("Aktivieren W", StringComparison.InvariantCultureIgnoreCase));
            if (enableWDatapoint is null) enableWDatapoint = enableRGBDimmdatapoints[1];
            var enableWMainGroupAddress = GetMainAddress(enableWDatapoint, groupAddressesAndPriority);
            var enableWDatapointDatapoint = new DeviceDatapoint(enableWMainGroupAddress, enableWDatapoint.DatapointType, enableWDatapoint.ReadFlag, false, EDatapointRole.WEnable);

            var enableScenesDatapoint = enableRGBDimmdatapoints.SingleOrDefault(f => f.Name.Contains("Aktivieren Szenen", StringComparison.InvariantCultureIgnoreCase));
            // Enable-scenes falls back to [4], the same position the on/off fallback uses.
            if (enableScenesDatapoint is null) enableScenesDatapoint = enableRGBDimmdatapoints[4];
            var enableScenesMainGroupAddress = GetMainAddress(enableScenesDatapoint, groupAddressesAndPriority);
            var enableScenesDatapointDatapoint = new DeviceDatapoint(enableScenesMainGroupAddress, enableScenesDatapoint.DatapointType, enableScenesDatapoint.ReadFlag, false, EDatapointRole.ScenesEnable);

            // Optional like ShlEnable: included only when a name contains "Aktivieren TC".
            var enableTcDatapoint = enableRGBDimmdatapoints.SingleOrDefault(f => f.Name.Contains("Aktivieren TC", StringComparison.InvariantCultureIgnoreCase));
            DeviceDatapoint? enableTcDeviceDatapoint = null;
            if (enableTcDatapoint is not null)
            {
                var enableTcDatapointMainGroupAddress = GetMainAddress(enableTcDatapoint, groupAddressesAndPriority);
                enableTcDeviceDatapoint = new DeviceDatapoint(enableTcDatapointMainGroupAddress, enableTcDatapoint.DatapointType, enableTcDatapoint.ReadFlag, false, EDatapointRole.ScenesEnable);
            }

            // Appended in RGB, W, scenes order, with the optional TC entry after them when found.
            deviceDatapoints.AddRange(new List<DeviceDatapoint> { enableRGBDatapointDatapoint, enableWDatapointDatapoint, enableScenesDatapointDatapoint });
            if (enableTcDeviceDatapoint is not null) deviceDatapoints.Add(enableTcDeviceDatapoint);

            // Signed one-byte entries supply dimming. With no name matches, relative dimming,
            // absolute brightness and the reserved role take [0], [1] and [2], so three entries
            // are needed.
            var percentageDimmers = function.Datapoints.Where(f => f.DatapointType == KnxDatapointType.OneByteFixPointSigned)
                                                        .ToList();

            var relativeDimmingDatapoint = percentageDimmers.SingleOrDefault(f => f.Name.Contains("Dimmen", StringComparison.InvariantCultureIgnoreCase));
            if (relativeDimmingDatapoint is null) relativeDimmingDatapoint = percentageDimmers[0];
            var realativeDimmingMainGroupAddress = GetMainAddress(relativeDimmingDatapoint, groupAddressesAndPriority);
            var realativeDimmingDatapoint = new DeviceDatapoint(realativeDimmingMainGroupAddress, relativeDimmingDatapoint.DatapointType, relativeDimmingDatapoint.ReadFlag, false, EDatapointRole.RelativeDimming);

            var setAbsDatapoint = percentageDimmers.SingleOrDefault(f => f.Name.Contains("Aus EIS5 Helligkeit setzen", StringComparison.InvariantCultureIgnoreCase));
            if (setAbsDatapoint is null) setAbsDatapoint = percentageDimmers[1];
            var setAbsMainGroupAddress = GetMainAddress(setAbsDatapoint, groupAddressesAndPriority);
            var setAbsDatapointDatapoint = new DeviceDatapoint(setAbsMainGroupAddress, setAbsDatapoint.DatapointType, setAbsDatapoint.ReadFlag, false, EDatapointRole.SetBrightness);

            var realativeReservedDatapoint = percentageDimmers.SingleOrDefault(f => f.Name.Contains("Reserviert", StringComparison.InvariantCultureIgnoreCase));
            if (realativeReservedDatapoint is null) realativeReservedDatapoint = percentageDimmers[2];
            var realativeReservedMainGroupAddress = GetMainAddress(realativeReservedDatapoint, groupAddressesAndPriority);
            var realativeReservedDDatapoint = new DeviceDatapoint(realativeReservedMainGroupAddress, realativeReservedDatapoint.DatapointType, realativeReservedDatapoint.ReadFlag, false, EDatapointRole.Reserved1);

            deviceDatapoints.AddRange(new List<DeviceDatapoint> { realativeDimmingDatapoint, setAbsDatapointDatapoint, realativeReservedDDatapoint });

            // Looked up among the signed one-byte entries, not the Boolean ones. It is added only
            // when found, as the last entry of this group.
            var switchingDatapoint = percentageDimmers.SingleOrDefault(f => f.Name.Contains("Schalten", StringComparison.InvariantCultureIgnoreCase));
            DeviceDatapoint? switchingDeviceDatapoint = null;
            if (switchingDatapoint is not null)
            {
                var switchingMainGroupAddress = GetMainAddress(switchingDatapoint, groupAddressesAndPriority);
                switchingDeviceDatapoint = new DeviceDatapoint(switchingMainGroupAddress, switchingDatapoint.DatapointType, switchingDatapoint.ReadFlag, false, EDatapointRole.Scene);
            }

            if (switchingDeviceDatapoint is not null) deviceDatapoints.Add(switchingDeviceDatapoint);

            // Same one-byte unsigned set as the colour channels, so the fallbacks [0] and [1] pick
            // the entries red and green fall back to when their names are missing.
            var colorTemperaturePercenrtages = function.Datapoints.Where(f => f.DatapointType == KnxDatapointType.OneByteUnsigned)
                                                                    .ToList();
            var colorTemperaturPercenrtagesDatapoint = colorTemperaturePercenrtages.SingleOrDefault(f => f.Name.Contains("Aus EIS5 CT-Wert setzen", StringComparison.InvariantCultureIgnoreCase));
            if (colorTemperaturPercenrtagesDatapoint is null) colorTemperaturPercenrtagesDatapoint = colorTemperaturePercenrtages[0];

            var colorTemperaturPercenrtagesMainGroupAddress = GetMainAddress(colorTemperaturPercenrtagesDatapoint, groupAddressesAndPriority);
            var colorTemperaturPercenrtagesDeviceDatapoint = new DeviceDatapoint(colorTemperaturPercenrtagesMainGroupAddress, colorTemperaturPercenrtagesDatapoint.DatapointType, colorTemperaturPercenrtagesDatapoint.ReadFlag, false, EDatapointRole.SetColorTemperature);

            var sceneDatapoint = colorTemperaturePercenrtages.SingleOrDefault(f => f.Name.Contains("Scene Auswahl", StringComparison.InvariantCultureIgnoreCase));
            if (sceneDatapoint is null) sceneDatapoint = colorTemperaturePercenrtages[1];

            var sceneMainGroupAddress = GetMainAddress(sceneDatapoint, groupAddressesAndPriority);
            var sceneDeviceDatapoint = new DeviceDatapoint(sceneMainGroupAddress, sceneDatapoint.DatapointType, sceneDatapoint.ReadFlag, false, EDatapointRole.SceneSelection);

            // Optional: a missing "Leistung dezentral" name adds no power-feedback entry.
            var powerFeedbackDatapoint = colorTemperaturePercenrtages.SingleOrDefault(f => f.Name.Contains("Leistung dezentral", StringComparison.InvariantCultureIgnoreCase));
            DeviceDatapoint? powerFeedbackDeviceDatapoint = null;
            if (powerFeedbackDatapoint is not null)
            {
                var powerFeedbackMainGroupAddress = GetMainAddress(powerFeedbackDatapoint, groupAddressesAndPriority);
                powerFeedbackDeviceDatapoint = new DeviceDatapoint(powerFeedbackMainGroupAddress, powerFeedbackDatapoint.DatapointType, powerFeedbackDatapoint.ReadFlag, false, EDatapointRole.PowerFeedback);
            }

            deviceDatapoints.AddRange(new List<DeviceDatapoint> { colorTemperaturPercenrtagesDeviceDatapoint, sceneDeviceDatapoint });
            if (powerFeedbackDeviceDatapoint is not null) deviceDatapoints.Add(powerFeedbackDeviceDatapoint);

            // Every four-byte unsigned role is optional. Each is taken by name, else by position
            // only when the list is long enough, else left null and skipped.
            var sceneListDatapointss = function.Datapoints.Where(f => f.DatapointType == KnxDatapointType.FourByteUnsigned)
                                                                        .ToList();

            // Each of these stays null when both its name lookup and its positional fallback fail,
            // and that role is then left out.
            EpdDatapoint? valueDatapoint = null, stateDatapoiint = null, customStateDatapoint = null, setValueDatapoint = null;

            var valueListDatapoint = sceneListDatapointss.SingleOrDefault(f => f.Name.Contains("Value", StringComparison.InvariantCultureIgnoreCase) && !f.Name.Contains("SetValue", StringComparison.InvariantCultureIgnoreCase));
            if (valueListDatapoint is null)
            {
                // The Any() check only guards against an empty list. The State, CustomState and
                // SetValue positional fallbacks apply only when their index exists.
                if (sceneListDatapointss.Any()) valueDatapoint = sceneListDatapointss[0];
            }
            else valueDatapoint = valueListDatapoint;

            // "State" is also contained in "CustomState", so names containing "CustomState" are
            // excluded from this lookup.
            var stateListDatapoint = sceneListDatapointss.SingleOrDefault(f => f.Name.Contains("State", StringComparison.InvariantCultureIgnoreCase) && !f.Name.Contains("CustomState", StringComparison.InvariantCultureIgnoreCase));
            if (stateListDatapoint is null)
            {
                // Index 1 needs at least two entries, so with one entry and no State name the
                // state role is omitted.
                if (sceneListDatapointss.Count > 1) stateDatapoiint = sceneListDatapointss[1];
            }
            else stateDatapoiint = stateListDatapoint;

            // Trace: a name "CustomState 1" is skipped by the State lookup above and picked here.
            var customStateListDatapoint = sceneListDatapointss.SingleOrDefault(f => f.Name.Contains("CustomState", StringComparison.InvariantCultureIgnoreCase));
            if (customStateListDatapoint is null)
            {
                if (sceneListDatapointss.Count > 2) customStateDatapoint = sceneListDatapointss[2];
            }
            else customStateDatapoint = customStateListDatapoint;

            // "SetValue" contains "Value", so the Value lookup above excludes names containing
            // "SetValue".
            var setValueListDatapoint = sceneListDatapointss.SingleOrDefault(f => f.Name.Contains("SetValue", StringComparison.InvariantCultureIgnoreCase));
            if (setValueListDatapoint is null)
            {
                // The fallback reads index 4, so it applies only when there are at least five
                // four-byte entries.
                if (sceneListDatapointss.Count > 4) setValueDatapoint = sceneListDatapointss[4];
            }
            else setValueDatapoint = setValueListDatapoint;

            DeviceDatapoint? valueDeviceDatapoint = null;
            if (valueDatapoint is not null)
            {
                // The source datapoint is resolved to its address only here, after the name and
                // position selection has settled which entry fills the role.
                valueDeviceDatapoint = new DeviceDatapoint(GetMainAddress(valueDatapoint, groupAddressesAndPriority), valueDatapoint.DatapointType, valueDatapoint.ReadFlag, false, EDatapointRole.Value);
            }

            DeviceDatapoint? stateDeviceDatapoint = null;
            if (stateDatapoiint is not null)
            {
                stateDeviceDatapoint = new DeviceDatapoint(GetMainAddress(stateDatapoiint, groupAddressesAndPriority), stateDatapoiint.DatapointType, stateDatapoiint.ReadFlag, false, EDatapointRole.State);
            }

            DeviceDatapoint? customStateDeviceDatapoint = null;
            if (customStateDatapoint is not null)
            {
                customStateDeviceDatapoint = new DeviceDatapoint(GetMainAddress(customStateDatapoint, groupAddressesAndPriority), customStateDatapoint.DatapointType, customStateDatapoint.ReadFlag, false, EDatapointRole.CustomState);
            }

            DeviceDatapoint? setValueDeviceDatapoint = null;
            if (setValueDatapoint is not null)
            {
                // The SetValue entry is stored under role Reserved2.
                setValueDeviceDatapoint = new DeviceDatapoint(GetMainAddress(setValueDatapoint, groupAddressesAndPriority), setValueDatapoint.DatapointType, setValueDatapoint.ReadFlag, false, EDatapointRole.Reserved2);
            }

            // Appended in Value, State, CustomState, SetValue order, skipping any that stayed
            // null, so later positions in deviceDatapoints shift when one is missing.
            if (valueDeviceDatapoint is not null) deviceDatapoints.Add(valueDeviceDatapoint);
            if (stateDeviceDatapoint is not null) deviceDatapoints.Add(stateDeviceDatapoint);
            if (customStateDeviceDatapoint is not null) deviceDatapoints.Add(customStateDeviceDatapoint);
            if (setValueDeviceDatapoint is not null) deviceDatapoints.Add(setValueDeviceDatapoint);

            // Runs last and overwrites deviceName. Only the red, green and blue datapoints are
            // passed, along with the group addresses of every source datapoint in the function
            // flattened into one sequence.
            deviceName = ParserShared.GetDeviceName(new DeviceDatapoint[] { redBrightnessDatapoint, greenBrightnessDatapoint, blueBrightnessDatapoint }, function.Datapoints.Select(f => f.GroupAddresses).SelectMany(f => f));
        }
        #endregion
    }
}
