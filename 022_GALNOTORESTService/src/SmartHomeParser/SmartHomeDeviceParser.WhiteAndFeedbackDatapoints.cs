/*
 * Turns a function group's datapoints, picked out by substrings of their names, into device
 * datapoints for an RGB light's white channel and its colour feedback, and appends them to a list
 * supplied by the caller. Both methods resolve each chosen datapoint's address through
 * GetMainAddress with the shared group-address use-count dictionary, and pick the role from the
 * function group's DatapointType. The white-channel method adds only the state and control entries
 * it finds. The feedback method adds a push button, hue and saturation entry, preceded by an
 * optional restore entry.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
        /// <summary>
        /// The white state comes from the datapoint whose name contains both "ON/Auf" and "State
        /// Ctrl", and the white control from the one containing both "OFF/Ab" and "Switch State".
        /// SingleOrDefault throws InvalidOperationException when two datapoints match the same
        /// pair, so each pair must be unique within the group.
        /// </summary>
        private static void AddWhiteChannelDatapoints(EpdFunction functionGroup, IDictionary<EpdGroupAddress, int> groupAddressUseCount, List<DeviceDatapoint> data)
        {
            DeviceDatapoint? stateWhite = null;
            DeviceDatapoint? controlWhite = null;

            List<EpdDatapoint> upWhite = functionGroup.Datapoints.Where(cts => cts.Name.Contains("ON/Auf"))
                .ToList();
            List<EpdDatapoint> offWhite = functionGroup.Datapoints.Where(cts => cts.Name.Contains("OFF/Ab"))
                .ToList();
            EpdDatapoint? stateCtrlWhite = upWhite.SingleOrDefault(cts => cts.Name.Contains("State Ctrl"));
            EpdDatapoint? switchStateWhite = offWhite.SingleOrDefault(cts => cts.Name.Contains("Switch State"));

            // For the two restore-last-state types both entries stay null, so nothing is added
            // even when matching datapoints exist.
            switch (functionGroup.DatapointType)
            {
                case "RGBRestoreLastState":
                    stateWhite = null;
                    controlWhite = null;
                    break;
                case "HSVRestoreLastState":
                    stateWhite = null;
                    controlWhite = null;
                    break;
                // The when guard sends HSV groups recognised by MultiChannelFeedbackRGBLight or
                // HSVRGBLight to the default branch, so those groups get the default white roles
                // instead of the white-colour roles.
                case "HSV" when !MultiChannelFeedbackRGBLight.IsMultiChannelFeedbackRGBLight(functionGroup) && !HSVRGBLight.IsHSVChannelRGBLight(functionGroup):
                    if (stateCtrlWhite != null)
                    {
                        // The state entry keeps the source datapoint's ReadFlag and passes false
                        // in the position where the control entry passes true.
                        stateWhite = new DeviceDatapoint(
                            GetMainAddress(stateCtrlWhite,groupAddressUseCount),
                            stateCtrlWhite.DatapointType,
                            stateCtrlWhite.ReadFlag,
                            false,
                            EDatapointRole.StateWhiteColor);
                    }
                    if (switchStateWhite != null)
                    {
                        // The control entry passes true for the read flag whatever the source
                        // datapoint's own ReadFlag is.
                        controlWhite = new DeviceDatapoint(
                            GetMainAddress(switchStateWhite,groupAddressUseCount),
                            switchStateWhite.DatapointType,
                            true,
                            true,
                            EDatapointRole.ControlWhiteColor);
                    }
                    break;
                default:
                    if (stateCtrlWhite != null)
                    {
                        stateWhite = new DeviceDatapoint(
                            GetMainAddress(stateCtrlWhite,groupAddressUseCount),
                            stateCtrlWhite.DatapointType,
                            stateCtrlWhite.ReadFlag,
                            false,
                            EDatapointRole.DefaultResponseWhite);
                    }
                    if (switchStateWhite != null)
                    {
                        controlWhite = new DeviceDatapoint(
                            GetMainAddress(switchStateWhite,groupAddressUseCount),
                            switchStateWhite.DatapointType,
                            true,
                            true,
                            EDatapointRole.DefaultControlWhite);
                    }
                    break;
            }

            // Each entry is added only when it was built, so data grows by zero, one or two items,
            // with state before control.
            if (stateWhite != null)
            {
                data.Add(stateWhite);
            }

            if (controlWhite != null)
            {
                data.Add(controlWhite);
            }
        }

        /// <summary>
        /// Roles are filled by name first, with fixed positions in the "State Sts" list as the
        /// fallback. The fallbacks index 0, 1 and 5, so a group whose names lack the hue or
        /// saturation marker needs at least two or six "State Sts" entries, or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void AddFeedbackRGBDatapoints(EpdFunction functionGroup, IDictionary<EpdGroupAddress, int> groupAddressUseCount, List<DeviceDatapoint> data, bool neverSendHsvRestore)
        {
            DeviceDatapoint pushButton;
            DeviceDatapoint hueControl;
            DeviceDatapoint saturationControl;
            DeviceDatapoint? restoreLastStateControl = null;

            List<EpdDatapoint> upFeedback = functionGroup.Datapoints
                .Where(cts => cts.Name.Contains("State Sts")).ToList();
            // Every entry in upFeedback already contains "State Sts", so the push button takes the
            // first entry that is not the hue, saturation or restore status.
            EpdDatapoint? stateSts = upFeedback.FirstOrDefault(cts => !cts.Name.Contains("Hue State")
                && !cts.Name.Contains("Saturation State") && !cts.Name.Contains("DPT251600 State"));
            // Reached when every status entry is a hue, saturation or "DPT251600 State" entry. For
            // example, with only a hue and a saturation entry, the hue entry at index 0 also
            // becomes the push button.
            if (stateSts == null)
            {
                stateSts = upFeedback[0];
            }

            // SingleOrDefault throws if two names contain "Hue State"; if none does, the second
            // status entry is taken.
            EpdDatapoint? hueState = upFeedback.SingleOrDefault(cts => cts.Name.Contains("Hue State"));
            if (hueState == null)
            {
                hueState = upFeedback[1];
            }

            EpdDatapoint? saturationState = upFeedback.SingleOrDefault(cts => cts.Name.Contains("Saturation State"));
            if (saturationState == null)
            {
                saturationState = upFeedback[5];
            }

            // There is no positional fallback here, so a missing entry only leaves
            // restoreLastStateControl null.
            EpdDatapoint? stateDpt251600 = upFeedback.FirstOrDefault(cts => cts.Name.Contains("DPT251600 State"));

            switch (functionGroup.DatapointType)
            {
                // When neverSendHsvRestore is true, an HSVRestoreLastState group falls through to
                // default and gets the feedback roles plus the optional restore entry. This branch
                // never builds the restore entry.
                case "HSVRestoreLastState" when !neverSendHsvRestore:
                    pushButton = new DeviceDatapoint(
                        GetMainAddress(stateSts,groupAddressUseCount),
                        stateSts.DatapointType,
                        true,
                        true,
                        EDatapointRole.RestoreLastStatePushButton);
                    hueControl = new DeviceDatapoint(
                        GetMainAddress(hueState,groupAddressUseCount),
                        hueState.DatapointType,
                        true,
                        true,
                        EDatapointRole.RestoreLastStateHue);
                    saturationControl = new DeviceDatapoint(
                        GetMainAddress(saturationState,groupAddressUseCount),
                        saturationState.DatapointType,
                        true,
                        true,
                        EDatapointRole.RestoreLastStateSaturation);
                    break;
                default:
                    pushButton = new DeviceDatapoint(
                        GetMainAddress(stateSts,groupAddressUseCount),
                        stateSts.DatapointType,
                        true,
                        true,
                        EDatapointRole.FeedbackPushButton);
                    hueControl = new DeviceDatapoint(
                        GetMainAddress(hueState,groupAddressUseCount),
                        hueState.DatapointType,
                        true,
                        true,
                        EDatapointRole.FeedbackHue);
                    saturationControl = new DeviceDatapoint(
                        GetMainAddress(saturationState,groupAddressUseCount),
                        saturationState.DatapointType,
                        true,
                        true,
                        EDatapointRole.FeedbackSaturation);
                    if (stateDpt251600 != null)
                    {
                        restoreLastStateControl = new DeviceDatapoint(
                            GetMainAddress(stateDpt251600,groupAddressUseCount),
                            stateDpt251600.DatapointType,
                            true,
                            true,
                            EDatapointRole.RGBColorRestoreLastState);
                    }
                    break;
            }

            // A restore entry is added before the three feedback entries, so data gets either
            // three or four items in that order.
            if (restoreLastStateControl != null)
            {
                data.Add(restoreLastStateControl);
            }

            data.AddRange(new List<DeviceDatapoint>
            {
                pushButton,
                hueControl,
                saturationControl
            });
        }
    }
}
