/*
 * Builds the right KnxRGBLight subtype from a device's datapoints by testing a fixed sequence of
 * detection rules and returning the first match. Each rule looks either for a datapoint whose type
 * id equals a given string and whose FeedbackFlag has a given value, or for the presence of a
 * role. The chosen constructor then receives datapoints picked by role, plus the shared
 * ITelegramsSender. Roles fetched with First are required and make the call throw when absent,
 * while roles fetched with FirstOrDefault are optional and arrive as null. If no rule matches, an
 * InvalidOperationException is thrown.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using GALNOTO.MessageBus.Common.Interfaces;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight
{
    /// <summary>
    /// The sender is the only state it holds, so one instance can build any number of lights, and
    /// every light it creates gets that same sender.
    /// </summary>
    public class RGBLightFactory
    {
        /// <summary>
        /// Passed unchanged into every light constructor; the factory itself sends nothing.
        /// </summary>
        private readonly ITelegramsSender telegramsSender;

        public RGBLightFactory(ITelegramsSender telegramsSender)
        {
            this.telegramsSender = telegramsSender;
        }

        /// <summary>
        /// Rules are tried in order and the first match wins, so a datapoint set that fits several
        /// rules gets the earliest one. For example, a set with an "xyy" datapoint flagged for
        /// feedback and also an HsvSet role becomes an XyYRGBLight, because the HSV rule is checked
        /// last. Each lookup queries the sequence again, so it is enumerated many times in one
        /// call.
        /// </summary>
        public KnxRGBLight Create(IEnumerable<DeviceDatapoint> datapoints)
        {
            // The try covers all six rules, including the First lookups, which throw
            // InvalidOperationException when a required role is missing.
            try
            {
                // RGB light with switch feedback
                if (datapoints.FirstOrDefault(dp => HasId("rgb_switch", dp) && dp.FeedbackFlag) != null)
                {
                    // Chosen when any datapoint has type id "rgb_switch" with FeedbackFlag set.
                    // Switch, switch feedback, color and color state are required; relative and
                    // absolute dimming are optional and may be null.
                    return new SingleChannelRGBLight("rgb_switch",
                                                     datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchWrite),
                                                     datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchFeedback),
                                                     datapoints.First(dp => dp.DatapointRole == EDatapointRole.Color),
                                                     datapoints.First(dp => dp.DatapointRole == EDatapointRole.ColorState),
                                                     datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.RelativeDimming),
                                                     datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.AbsoluteDimming),
                                                     telegramsSender);
                }

                // Multi channel RGB light with feedback
                if (datapoints.SingleOrDefault(dp => HasId("rgb_switch", dp) && !dp.FeedbackFlag) != null)
                {
                    // Reached only if no rgb_switch datapoint carries FeedbackFlag, since the
                    // first rule would otherwise have returned. SingleOrDefault throws
                    // InvalidOperationException when two or more rgb_switch datapoints lack the
                    // flag, so exactly one is expected. Unlike the first rule, switch feedback is
                    // optional here, while channel switch and channel state are required.
                    return new MultiChannelFeedbackRGBLight("rgb_switch",
                                                            datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchWrite),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.SwitchFeedback),
                                                            datapoints.First(dp => dp.DatapointRole == EDatapointRole.Color),
                                                            datapoints.First(dp => dp.DatapointRole == EDatapointRole.ColorFeedback),
                                                            datapoints.First(dp => dp.DatapointRole == EDatapointRole.ChannelSwitch),
                                                            datapoints.First(dp => dp.DatapointRole == EDatapointRole.ChannelState),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.RelativeDimming),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.AbsoluteDimming),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.DimmingState),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.ColorTransition),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.ColorTransitionState),
                                                            telegramsSender);
                }

                // Multi channel RGB light
                if (datapoints.Any(dp => dp.DatapointRole == EDatapointRole.RgbLogicSwitch))
                {
                    // Detected by role alone, not by type id: any datapoint with RgbLogicSwitch
                    // selects this rule. Required roles are RgbLogicSwitch, Rgb, LogicSwitch,
                    // Transition, TransitionState, StateSwitch, all three red roles, Green,
                    // GreenState and Blue. RgbState, State, GreenLogicSwitch, BlueLogicSwitch,
                    // BlueState and every brightness role are optional.
                    return new MultiChannelRGBLight("rgb_switch", 
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.RgbLogicSwitch),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.Rgb),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.RgbState),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.LogicSwitch),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.Transition),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.TransitionState),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.StateSwitch),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.State),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.Red),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.RedLogicSwitch),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.RedState),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.Green),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.GreenLogicSwitch),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.GreenState),
                                                    datapoints.First(dp => dp.DatapointRole == EDatapointRole.Blue),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BlueLogicSwitch),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BlueState),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.Brightness),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BrightnessLogicSwitch),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BrightnessState),
                                                    telegramsSender);

                }

                // XYY RGB light
                if (datapoints.FirstOrDefault(dp => HasId("xyy", dp) && dp.FeedbackFlag) != null)
                {
                    // Picked when a datapoint has type id "xyy" with FeedbackFlag set and none of
                    // the rules above matched. Dimming and dimming state are optional; switch,
                    // switch feedback, color and color state are required.
                    return new XyYRGBLight("rgb_switch",
                                            datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchWrite),
                                            datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchFeedback),
                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.AbsoluteDimming),
                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.DimmingState),
                                            datapoints.First(dp => dp.DatapointRole == EDatapointRole.Color),
                                            datapoints.First(dp => dp.DatapointRole == EDatapointRole.ColorState),
                                            telegramsSender);
                }

                // RGBW light
                if (datapoints.FirstOrDefault(dp => HasId("rgbw", dp) && dp.FeedbackFlag) != null)
                {
                    // Same shape as the first rule, but keyed on type id "rgbw" and taking no
                    // dimming datapoints.
                    return new SingleChannelRGBWLight("rgb_switch", 
                                                        datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchWrite),
                                                        datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchFeedback),
                                                        datapoints.First(dp => dp.DatapointRole == EDatapointRole.Color),
                                                        datapoints.First(dp => dp.DatapointRole == EDatapointRole.ColorState),
                                                        telegramsSender);
                }

                // HSV light
                if (datapoints.Any(dp => dp.DatapointRole == EDatapointRole.HsvSet))
                {
                    // Last rule, keyed on the HsvSet role. AbsoluteDimming and DimmingState are
                    // required here, unlike in the other rules. Value, HsvChange, relative dimming
                    // and both color transition roles are optional.
                    return new HSVRGBLight("rgb_switch",
                                           datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchWrite),
                                           datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchFeedback),
                                           datapoints.First(dp => dp.DatapointRole == EDatapointRole.Hue),
                                           datapoints.First(dp => dp.DatapointRole == EDatapointRole.Saturation),
                                           datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.Value),
                                           datapoints.First(dp => dp.DatapointRole == EDatapointRole.HsvSet),
                                           datapoints.First(dp => dp.DatapointRole == EDatapointRole.Hsv),
                                           datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.HsvChange),
                                           datapoints.First(dp => dp.DatapointRole == EDatapointRole.AbsoluteDimming),
                                           datapoints.First(dp => dp.DatapointRole == EDatapointRole.DimmingState),
                                           datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.RelativeDimming),
                                           datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.ColorTransition),
                                           datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.ColorTransitionState),
                                           telegramsSender);
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace. A missing required role therefore
                // reaches the caller as the InvalidOperationException from First, not with the
                // message below.
                throw;
            }

            // Thrown only when no rule matched, which includes an empty datapoints sequence: every
            // FirstOrDefault and SingleOrDefault check then yields null and every Any yields
            // false.
            throw new InvalidOperationException("RGBLight fehlt einem benötigten Datenpunkt");
        }

        /// <summary>
        /// Reads the type id from DatapointTypeDTO when it is set and falls back to DatapointType
        /// otherwise. The string comparison is ordinal and case-sensitive, so "RGB_SWITCH" would
        /// not match "rgb_switch".
        /// </summary>
        private static bool HasId(string id, DeviceDatapoint datapoint) => (datapoint.DatapointTypeDTO == null ? datapoint.DatapointType.ID : datapoint.DatapointTypeDTO.Id) == id;
    }
}
