using System;
using System.Linq;
using System.Collections.Generic;

using GALNOTO.MessageBus.Common.Interfaces;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight
{
    public class RGBLightFactory
    {
        private readonly ITelegramsSender telegramsSender;

        public RGBLightFactory(ITelegramsSender telegramsSender)
        {
            this.telegramsSender = telegramsSender;
        }

        /// <summary>
        /// Works out the light kind from the configured datapoints and builds the matching model
        /// sharing this factory's sender. The sequence is enumerated once per lookup, so it should
        /// be a materialised collection and not a one-shot query. Throws when no kind matches or a
        /// required role is missing.
        /// </summary>
        public KnxRGBLight Create(IEnumerable<DeviceDatapoint> datapoints)
        {
            // Branches are tried in order and the first match wins, so a list that fits several
            // kinds is built as the earliest one. Moving a branch changes how existing
            // configurations are classified.
            try
            {
                // RGB light with switch feedback
                if (datapoints.FirstOrDefault(dp => HasId("rgb_switch", dp) && dp.FeedbackFlag) != null)
                {
                    // Required roles use First, which throws InvalidOperationException when the
                    // role is absent; optional roles use FirstOrDefault and pass null on. If a
                    // role occurs more than once, only the first in enumeration order is used.
                    return new SingleChannelRGBLight("rgb_switch",
                                                     datapoints.First(dp => dp.DatapointRole == DatapointRole.Switch),
                                                     datapoints.First(dp => dp.DatapointRole == DatapointRole.SwitchFeedback),
                                                     datapoints.First(dp => dp.DatapointRole == DatapointRole.Color),
                                                     datapoints.First(dp => dp.DatapointRole == DatapointRole.ColorState),
                                                     datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == DatapointRole.RelativeDimming),
                                                     datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == DatapointRole.AbsoluteDimming),
                                                     telegramsSender);
                }

                // Multi channel RGB light with feedback
                if (datapoints.SingleOrDefault(dp => HasId("rgb_switch", dp) && !dp.FeedbackFlag) != null)
                {
                    // Reached only when exactly one non-feedback "rgb_switch" datapoint exists.
                    // SingleOrDefault throws InvalidOperationException if two or more match, so a
                    // duplicate ends the whole call rather than falling through to the later
                    // kinds.
                    return new MultiChannelFeedbackRGBLight("rgb_switch",
                                                            datapoints.First(dp => dp.DatapointRole == DatapointRole.Switch),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.SwitchFeedback),
                                                            datapoints.First(dp => dp.DatapointRole == DatapointRole.Color),
                                                            datapoints.First(dp => dp.DatapointRole == DatapointRole.ColorFeedback),
                                                            datapoints.First(dp => dp.DatapointRole == DatapointRole.ChannelSwitch),
                                                            datapoints.First(dp => dp.DatapointRole == DatapointRole.ChannelState),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.RelativeDimming),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.AbsoluteDimming),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.DimmingState),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.ColorTransition),
                                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.ColorTransitionState),
                                                            telegramsSender);
                }

                // Multi channel RGB light
                if (datapoints.Any(dp => dp.DatapointRole == DatapointRole.RgbLogicSwitch))
                {
                    // Detected by role rather than by type id, so it catches configurations
                    // without an "rgb_switch" datapoint. It still runs after both "rgb_switch"
                    // branches and loses to them when both apply.
                    return new MultiChannelRGBLight("rgb_switch", 
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.RgbLogicSwitch),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.Rgb),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.RgbState),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.LogicSwitch),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.Transition),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.TransitionState),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.StateSwitch),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.State),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.Red),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.RedLogicSwitch),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.RedState),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.Green),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.GreenLogicSwitch),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.GreenState),
                                                    datapoints.First(dp => dp.DatapointRole == DatapointRole.Blue),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.BlueLogicSwitch),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.BlueState),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.Brightness),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.BrightnessLogicSwitch),
                                                    datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.BrightnessState),
                                                    telegramsSender);

                }

                // XYY RGB light
                if (datapoints.FirstOrDefault(dp => HasId("xyy", dp) && dp.FeedbackFlag) != null)
                {
                    // Only feedback-flagged "xyy" datapoints qualify; an "xyy" datapoint without
                    // the flag falls through to the later checks.
                    return new XyYRGBLight("rgb_switch",
                                            datapoints.First(dp => dp.DatapointRole == DatapointRole.Switch),
                                            datapoints.First(dp => dp.DatapointRole == DatapointRole.SwitchFeedback),
                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.AbsoluteDimming),
                                            datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.DimmingState),
                                            datapoints.First(dp => dp.DatapointRole == DatapointRole.Color),
                                            datapoints.First(dp => dp.DatapointRole == DatapointRole.ColorState),
                                            telegramsSender);
                }

                // RGBW light
                if (datapoints.FirstOrDefault(dp => HasId("rgbw", dp) && dp.FeedbackFlag) != null)
                {
                    return new SingleChannelRGBWLight("rgb_switch", 
                                                        datapoints.First(dp => dp.DatapointRole == DatapointRole.Switch),
                                                        datapoints.First(dp => dp.DatapointRole == DatapointRole.SwitchFeedback),
                                                        datapoints.First(dp => dp.DatapointRole == DatapointRole.Color),
                                                        datapoints.First(dp => dp.DatapointRole == DatapointRole.ColorState),
                                                        telegramsSender);
                }

                // HSV light
                if (datapoints.Any(dp => dp.DatapointRole == DatapointRole.HsvSet))
                {
                    // The HsvSet test only decides the kind. Switch, SwitchFeedback,
                    // AbsoluteDimming, DimmingState and the other First lookups must also be
                    // present, or the call throws instead of reaching the final exception.
                    return new HSVRGBLight("rgb_switch",
                                           datapoints.First(dp => dp.DatapointRole == DatapointRole.Switch),
                                           datapoints.First(dp => dp.DatapointRole == DatapointRole.SwitchFeedback),
                                           datapoints.First(dp => dp.DatapointRole == DatapointRole.Hue),
                                           datapoints.First(dp => dp.DatapointRole == DatapointRole.Saturation),
                                           datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.Value),
                                           datapoints.First(dp => dp.DatapointRole == DatapointRole.HsvSet),
                                           datapoints.First(dp => dp.DatapointRole == DatapointRole.Hsv),
                                           datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.HsvChange),
                                           datapoints.First(dp => dp.DatapointRole == DatapointRole.AbsoluteDimming),
                                           datapoints.First(dp => dp.DatapointRole == DatapointRole.DimmingState),
                                           datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.RelativeDimming),
                                           datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.ColorTransition),
                                           datapoints.FirstOrDefault(dp => dp.DatapointRole == DatapointRole.ColorTransitionState),
                                           telegramsSender);
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged with the original stack, so a missing required role surfaces
                // as the LINQ InvalidOperationException and not as the message below.
                throw;
            }

            // Reached only when no branch matched, which means none of the identifying datapoints
            // is present. An empty sequence also ends here.
            throw new InvalidOperationException("RGBLight fehlt einem benötigten Datenpunkt");
        }

        /// <summary>
        /// Prefers the type id from DatapointTypeDTO and reads DatapointType.ID only when the DTO
        /// is null; a datapoint where both are null throws here, and that escapes Create.
        /// </summary>
        private static bool HasId(string id, DeviceDatapoint datapoint) => (datapoint.DatapointTypeDTO == null ? datapoint.DatapointType.ID : datapoint.DatapointTypeDTO.Id) == id;
    }
}
