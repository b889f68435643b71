using System;
using System.Collections.Generic;
using System.Linq;
using TaldaLor.Common.Utils;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
        /// <summary>
        /// Turns one colour-light function into at most one KnxRGBLight. It returns a set with one
        /// device on success and an empty set when any step throws. A missing command datapoint, a
        /// missing absolute datapoint in the default branch, or an absolute datapoint without
        /// exactly one FEEDBACK address all end in the catch rather than in a partial device.
        /// </summary>
        private static HashSet<KnxRGBLight> GetDevicesFromColorLight(
            EpdFunction function,
            IDictionary<EpdGroupAddress, int> groupAddressUseCount,
            MessageBus.Common.Models.SmartHomeLayer.DeviceFactory deviceFactory
            )
        {
            string cmdAdr;
            DeviceDatapoint cmdDatapoint;
            bool readFlagStatusDatapoint;
            try
            {
                HashSet<KnxRGBLight> deviceList = new();

                // Finds the switching command: a NORMAL datapoint with one property function of
                // 10, 56 or 65 that has amount 1 and index 0. The first match in datapoint order
                // wins.
                EpdDatapoint? cmd = function.Datapoints.FirstOrDefault(a =>
                                            a.Functions.Any(f => f.PropertyContext.GetAmount() == 1 &&
                                                                 f.PropertyContext.GetIndex() == 0 &&
                                                                 (
                                                                     (
                                                                         f.PropertyFunction == 10 ||
                                                                         f.PropertyFunction == 56 ||
                                                                         f.PropertyFunction == 65
                                                                     )
                                                                     ||
                                                                     (
                                                                         (f.PropertyFunction == 10 || f.PropertyFunction == 56 ||
                                                                                f.PropertyFunction == 65) &&
                                                                         f.PropertyContext.GetIndex() == 0
                                                                     )
                                                                 )
                                                            )
                                            && a.DatapointRelation == EDatapointRelation.NORMAL);

                // This second search accepts the same property functions at index 1.
                if (cmd == null)
                {
                    cmd = function.Datapoints.FirstOrDefault(a =>
                                                   a.Functions.Any(f => f.PropertyContext.GetAmount() == 1 &&
                                                                        f.PropertyContext.GetIndex() == 1 &&
                                                                        (
                                                                            (
                                                                                f.PropertyFunction == 10 ||
                                                                                f.PropertyFunction == 56 ||
                                                                                f.PropertyFunction == 65
                                                                            )
                                                                            ||
                                                                            (
                                                                                (f.PropertyFunction == 10 || f.PropertyFunction == 56 ||
                                                                                       f.PropertyFunction == 65) && f.PropertyContext.GetIndex() == 1
                                                                            )
                                                                        )
                                                                   )
                                                   && a.DatapointRelation == EDatapointRelation.NORMAL);
                }

                EpdDatapoint? status = function.Datapoints.FirstOrDefault(a =>
                                                a.Functions.Any(f => f.PropertyContext.GetAmount() == 1 &&
                                                                     f.PropertyContext.GetIndex() == 0 &&
                                                                     (
                                                                          (
                                                                             f.PropertyFunction == 25 ||
                                                                             f.PropertyFunction == 61 ||
                                                                             f.PropertyFunction == 63
                                                                        )
                                                                        ||
                                                                        (
                                                                            (f.PropertyFunction == 25 || f.PropertyFunction == 61 ||
                                                                                    f.PropertyFunction == 63) &&
                                                                           f.PropertyContext.GetIndex() == 0
                                                                        )

                                                                     )
                                                )
                                                && a.DatapointRelation == EDatapointRelation.NORMAL);

                // This second search accepts the same property functions at index 1.
                if (status == null)
                {
                    status = function.Datapoints.FirstOrDefault(a =>
                                                   a.Functions.Any(f => f.PropertyContext.GetAmount() == 1 &&
                                                                        f.PropertyContext.GetIndex() == 1 &&
                                                                        (
                                                                             (
                                                                                f.PropertyFunction == 25 ||
                                                                                f.PropertyFunction == 61 ||
                                                                                f.PropertyFunction == 63
                                                                           )
                                                                           ||
                                                                           (
                                                                               (f.PropertyFunction == 25 || f.PropertyFunction == 61 ||
                                                                                       f.PropertyFunction == 63) &&
                                                                               f.PropertyContext.GetIndex() == 1
                                                                           )

                                                                        )
                                                   )
                                                   && a.DatapointRelation == EDatapointRelation.NORMAL);
                }
                // The first alternative already accepts function 51 or 69 with amount 1 at any
                // index. So the index list in the second alternative does not narrow the match,
                // and the first such datapoint in list order wins.
                EpdDatapoint? absoluteStatus = function.Datapoints.FirstOrDefault(a =>
                                                a.Functions.Any(f => f.PropertyContext.GetAmount() == 1 &&
                                                                     (
                                                                          (
                                                                             (f.PropertyFunction == 51 ||
                                                                                    f.PropertyFunction == 69) 
                                                                        )
                                                                        ||
                                                                        (
                                                                            (f.PropertyFunction == 51 ||
                                                                                    f.PropertyFunction == 69) &&
                                                                            (f.PropertyContext.GetIndex() == 0 || f.PropertyContext.GetIndex() == 6 || f.PropertyContext.GetIndex() == 7)
                                                                        )

                                                                     )
                                                )
                                                && a.DatapointRelation == EDatapointRelation.NORMAL);
                // The colour datapoint (property function 87) is stored with the COMMAND role even
                // though the variable is named as a status.
                EpdDatapoint? color = function.Datapoints.FirstOrDefault(a =>
                                        a.Functions.Any(f => f.PropertyFunction == 87
                                                        && f.PropertyContext.GetAmount() == 1 &&
                                                        f.PropertyContext.GetIndex() == 0)
                                        && a.DatapointRelation == EDatapointRelation.NORMAL);

                // Relative dimming uses property function 143. When none exists, the absolute
                // datapoint stands in so the default branch still has a relative feedback address.
                EpdDatapoint? relative = function.Datapoints.FirstOrDefault(a =>
                                        a.Functions.Any(f => f.PropertyFunction == 143
                                                        && f.PropertyContext.GetAmount() == 1 &&
                                                        f.PropertyContext.GetIndex() == 0)
                                        && a.DatapointRelation == EDatapointRelation.NORMAL);
                if (relative == null)
                {
                    relative = absoluteStatus;
                }

                EpdDatapoint? redFeedback = function.Datapoints.FirstOrDefault(a =>
                                        a.Functions.Any(f => f.PropertyFunction == 19
                                                        && f.PropertyContext.GetAmount() == 1 && f.PropertyContext.GetIndex() == 0)
                                        && a.DatapointRelation == EDatapointRelation.NORMAL);


                EpdDatapoint? greenFeedback = function.Datapoints.FirstOrDefault(a =>
                                        a.Functions.Any(f => f.PropertyFunction == 20
                                                        && f.PropertyContext.GetAmount() == 1 && f.PropertyContext.GetIndex() == 0)
                                        && a.DatapointRelation == EDatapointRelation.NORMAL);

                // A function with no matching command datapoint reaches here with cmd null. The
                // cmd! access below then throws at the latest, so such a function yields no
                // device.
                cmdAdr = GetMainAddress(cmd!, groupAddressUseCount);

                // The command datapoint carries WriteFlag false and the feedback datapoint
                // WriteFlag true. The flags are set here as shown and are not taken from the
                // source datapoint.
                cmdDatapoint = new(
                        cmdAdr,
                        cmd!.DatapointType,
                        cmd.ReadFlag,
                        false,
                        EDatapointRole.COMMAND
                    );

                // Without a status datapoint, feedback falls back to the command address and the
                // command's read flag. This uses the first listed group address, not
                // GetMainAddress, and throws (and is caught) if the status has no addresses.
                string statusAdr = status != null ? status.GroupAddresses.First().Address : cmdAdr;

                readFlagStatusDatapoint = status != null ? status.ReadFlag : cmd.ReadFlag;

                // The feedback datapoint always takes the command's datapoint type, even when its
                // address comes from a separate status datapoint.
                DeviceDatapoint feedbackDatapoint = new(
                        statusAdr,
                        cmd.DatapointType,
                        readFlagStatusDatapoint,
                        true,
                        EDatapointRole.FEEDBACK
                    );

                DeviceDatapoint? absoluteStatusDatapoint = null;
                if (absoluteStatus != null)
                {
                    // Single throws when the absolute datapoint has zero or several FEEDBACK
                    // addresses. That exception aborts the whole light, not just this datapoint.
                    EpdGroupAddress absoluteStatusDatapointGroupaddress = absoluteStatus.GroupAddresses.Single(e => e.AddressType == EAddressType.FEEDBACK);
                    absoluteStatusDatapoint = new DeviceDatapoint(
                        absoluteStatusDatapointGroupaddress.Address,
                        absoluteStatus.DatapointType,
                        absoluteStatus.ReadFlag,
                        false,
                        EDatapointRole.FEEDBACK);
                }


                DeviceDatapoint? statusdatapoint = null;
                if (color != null)
                {
                    statusdatapoint = new DeviceDatapoint(
                        GetMainAddress(color, groupAddressUseCount),
                        color.DatapointType,
                        color.ReadFlag,
                        false,
                        EDatapointRole.COMMAND);
                }

                DeviceDatapoint? redFeedbackdatapoint = null;
                if (redFeedback != null)
                {
                    redFeedbackdatapoint = new DeviceDatapoint(
                        GetMainAddress(redFeedback, groupAddressUseCount),
                        redFeedback.DatapointType,
                        redFeedback.ReadFlag,
                        false,
                        EDatapointRole.FEEDBACK_RED);
                }


                DeviceDatapoint? greenFeedbackdatapoint = null;
                if (greenFeedback != null)
                {
                    // Green feedback is always created as readable and writable, unlike red
                    // feedback, which keeps the source read flag and no write flag.
                    greenFeedbackdatapoint = new DeviceDatapoint(
                        GetMainAddress(greenFeedback, groupAddressUseCount),
                        greenFeedback.DatapointType,
                        true,
                        true,
                        EDatapointRole.FEEDBACK_GREEN);
                }

                // The name stays empty unless an absolute datapoint exists or a multi-channel or
                // HSV helper sets it.
                string lightName = string.Empty;
                if (absoluteStatus != null)
                    lightName = ParserShared.GetDeviceName(new DeviceDatapoint?[] { cmdDatapoint, absoluteStatusDatapoint }, function.Datapoints.SelectMany(s => s.GroupAddresses));

                List<DeviceDatapoint> lightDatapoints = new();
                // The colour datapoint goes in before any channel datapoints, so it is always the
                // first entry when present.
                if (statusdatapoint != null)
                    lightDatapoints.Add(statusdatapoint);
                // White-channel datapoints are added for every light type, before the
                // type-specific datapoints.
                AddWhiteChannelDatapoints(function, groupAddressUseCount, lightDatapoints);

                // The order of these checks matters. A function that qualifies as a multi-channel
                // feedback light is never treated as a plain multi-channel or HSV light.
                if (MultiChannelFeedbackRGBLight.IsMultiChannelFeedbackRGBLight(function))
                {
                    // absoluteStatusDatapoint is added as is and may be null when no absolute
                    // datapoint was found.
                    lightDatapoints.AddRange(new List<DeviceDatapoint> { cmdDatapoint, feedbackDatapoint, absoluteStatusDatapoint });
                    AddFeedbackRGBDatapoints(function, groupAddressUseCount, lightDatapoints, true);
                    if (redFeedbackdatapoint != null)
                        lightDatapoints.Add(redFeedbackdatapoint);
                    if (greenFeedbackdatapoint != null)
                        lightDatapoints.Add(greenFeedbackdatapoint);
                }
                else if (MultiChannelRGBLight.IsMultiChannelRGBLight(function))
                {
                    // In the multi-channel branch, the command, feedback and absolute datapoints
                    // are not added. Only the colour, white-channel, RGB feedback and channel
                    // datapoints found by the helpers end up on the device.
                    AddFeedbackRGBDatapoints(function, groupAddressUseCount, lightDatapoints, false);
                    // lightName is passed by ref, so this helper can set the name when no absolute
                    // datapoint provided one.
                    AddMultiChannelRGBDatapoints(function, groupAddressUseCount, lightDatapoints, ref lightName);
                }
                else if (HSVRGBLight.IsHSVChannelRGBLight(function))
                {
                    lightDatapoints.AddRange(new List<DeviceDatapoint> { cmdDatapoint });
                    // The HSV branch keeps only the command datapoint from the generic set. The
                    // helper may replace lightName through ref.
                    AddHSVDatapoints(function, groupAddressUseCount, lightDatapoints, ref lightName);
                }
                else
                {
                    // This branch needs absoluteStatus. If no relative datapoint was found,
                    // relative holds absoluteStatus, so a null absolute datapoint throws on either
                    // dereference. The failure is caught and the light is dropped.
                    string absoluteStatusAddress = relative!.GroupAddresses[0].Address;
                    DeviceDatapoint relativeStatusDatapointFeedback;
                    bool feedbackReadFlagDatapoint = relative!.ReadFlag;
                    // The relative feedback takes its address from the relative datapoint (first
                    // group address) but its type from the absolute datapoint.
                    relativeStatusDatapointFeedback = new DeviceDatapoint(absoluteStatusAddress, absoluteStatus!.DatapointType,
                        feedbackReadFlagDatapoint, true, EDatapointRole.FEEDBACK);
                    lightDatapoints.AddRange(new List<DeviceDatapoint> { cmdDatapoint, feedbackDatapoint, absoluteStatusDatapoint, relativeStatusDatapointFeedback });
                    if (redFeedbackdatapoint != null)
                        lightDatapoints.Add(redFeedbackdatapoint);
                    if (greenFeedbackdatapoint != null)
                        lightDatapoints.Add(greenFeedbackdatapoint);
                }

                // No function id is passed, so the device is identified only by its name and
                // datapoints.
                deviceList.Add(deviceFactory.CreateColorLight(lightName, functionId: null, lightDatapoints));

                return deviceList;
            }
            catch (Exception e)
            {
                // Any exception, including null dereferences and Single/First failures above, is
                // logged as a warning and produces an empty set, so the caller just sees no
                // device.
#if OBFUSCATED // hidden name, left undecoded
                abt.Warn("Could not create color light", e);
#else
                Logger.Warn("Could not create color light", e);
#endif
                // A new empty set is returned rather than a partly filled deviceList.
                return new HashSet<KnxRGBLight>();
            }
        }
    }
}
