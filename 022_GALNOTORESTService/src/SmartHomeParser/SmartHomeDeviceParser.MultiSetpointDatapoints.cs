/*
 * Maps a KNX function that has several absolute temperature setpoints onto role-tagged
 * DeviceDatapoint entries, which are appended to a collection the caller supplies. Candidates are
 * narrowed first by datapoint type and then by German substrings in each datapoint's
 * ObjectFunction text. They are split into setpoint ("soll") and current-value groups. A heating
 * block and a separate cooling block each add eight entries: a setpoint and a current value for
 * comfort, standby, night and frost protection, but only when both of that block's groups hold
 * more than seven matches. Comfort and standby feedback entries are then added from the function's
 * full datapoint list.
 */
using System.Text.Json;
using TaldaLor.API.Model;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
        /// <summary>
        /// Entries are only appended, never removed or deduplicated, so a function that matches
        /// both heating and cooling yields up to eighteen entries (8 + 8 + 2 feedback).
        /// ObjectFunction must be non-null on every datapoint inspected, because ToLower and
        /// Contains are called on it directly. A chosen datapoint with no group address makes
        /// GroupAddresses.First() throw InvalidOperationException.
        /// </summary>
        private static void AddMultipleAbsoluteSetpointDatapoints(EpdFunction validFunc, ICollection<DeviceDatapoint> datapoints)
        {
            // Only these five DPST_9 subtypes can become setpoint or current-value candidates. The
            // feedback lookup further down ignores this filter.
            var newDatapoints = validFunc.Datapoints.Where(dp =>
                dp.DatapointType == EDatapointType.DPST_9_1 ||
                dp.DatapointType == EDatapointType.DPST_9_2 ||
                dp.DatapointType == EDatapointType.DPST_9_4 ||
                dp.DatapointType == EDatapointType.DPST_9_10 ||
                dp.DatapointType == EDatapointType.DPST_9_24).ToList();

            // Matching runs on the lowercased text, so "aktual" counts in any casing.
            var currentValueDpts =
                newDatapoints.Where(dp => dp.ObjectFunction.ToLower().Contains("aktual")).ToList();

            // When there are fewer than 17 "aktual" matches, the "messwert" list replaces them
            // outright, whatever its size. For example, 16 "aktual" and 3 "messwert" matches leave
            // 3 candidates, which then fail the greater-than-seven checks below.
            if (currentValueDpts.Count < 17)
            {
                currentValueDpts = newDatapoints.Where(dp => dp.ObjectFunction.ToLower().Contains("messwert"))
                    .ToList();
            }

            // Setpoint candidates are all entries whose lowercased text contains "soll". This list
            // is also the fallback source for every setpoint role below, in both heating and
            // cooling.
            var sollwertDpts =
                newDatapoints.Where(dp => dp.ObjectFunction.ToLower().Contains("soll")).ToList();

            // The heating lists are subsets of the setpoint and current lists, so once the check
            // below passes, neither parent list is empty and their First() fallbacks cannot throw
            // inside the block.
            var heatingSetpointDpts =
                sollwertDpts.Where(dp => dp.ObjectFunction.Contains("Heiz", StringComparison.CurrentCultureIgnoreCase))
                    .ToList();

            var heatingCurrentDpts =
                currentValueDpts.Where(dp => dp.ObjectFunction.Contains("Heiz", StringComparison.CurrentCultureIgnoreCase))
                    .ToList();

            // Both heating lists need at least eight entries. Otherwise no heating role is added
            // at all, not even one whose keyword would match.
            if (heatingSetpointDpts.Count > 7 && heatingCurrentDpts.Count > 7)
            {
                //ADD COMFORT HEATING
                var customDp = heatingSetpointDpts.FirstOrDefault(dp =>
                                   dp.ObjectFunction.ToLower().Contains("komfort"))
                               ?? sollwertDpts.First();

                // If no heating setpoint contains "komfort", the role falls back to the first
                // entry of the whole "soll" list, not the heating subset. The same entry may be
                // reused by other roles, so several roles can end up on one group address.
                var datapoint = new DeviceDatapoint(
                    customDp.GroupAddresses.First().Address,
                    customDp.DatapointType,
                    customDp.ReadFlag,
                    false, EDatapointRole.ComfortHeatingSetpoint);

                // Entries are added in a fixed order: setpoint then current value, for comfort,
                // standby, night and frost protection.
                datapoints.Add(datapoint);

                // Current-value roles fall back to the first entry of currentValueDpts, which is
                // whichever of the "aktual" or "messwert" lists was kept above.
                var customDp2 = heatingCurrentDpts.FirstOrDefault(dp =>
                                    dp.ObjectFunction.ToLower().Contains("komfort"))
                                ?? currentValueDpts.First();

                // Only the first group address of the chosen datapoint is used; any further
                // addresses are dropped.
                var datapoint2 = new DeviceDatapoint(
                    customDp2.GroupAddresses.First().Address,
                    customDp2.DatapointType,
                    customDp2.ReadFlag,
                    false, EDatapointRole.CurrentComfortHeating);

                datapoints.Add(datapoint2);

                //ADD STANDBY HEATING
                var customDp3 = heatingSetpointDpts.FirstOrDefault(dp =>
                                    KnxTemperatureControl.StandbyIndicationNameIdentifiers.Any(id =>
                                        dp.ObjectFunction.ToLower().Contains(id)))
                                ?? sollwertDpts.First();

                // Standby has no fixed keyword. A datapoint matches if its lowercased text
                // contains any of KnxTemperatureControl.StandbyIndicationNameIdentifiers. Because
                // the Contains call is ordinal, an identifier matches only in its lowercase form.
                var datapoint3 = new DeviceDatapoint(
                    customDp3.GroupAddresses.First().Address,
                    customDp3.DatapointType,
                    customDp3.ReadFlag,
                    false, EDatapointRole.StandbyHeatingSetpoint);

                datapoints.Add(datapoint3);

                var customDp4 = heatingCurrentDpts.FirstOrDefault(dp =>
                                    KnxTemperatureControl.StandbyIndicationNameIdentifiers.Any(id =>
                                        dp.ObjectFunction.ToLower().Contains(id)))
                                ?? currentValueDpts.First();

                var datapoint4 = new DeviceDatapoint(
                    customDp4.GroupAddresses.First().Address,
                    customDp4.DatapointType,
                    customDp4.ReadFlag,
                    false, EDatapointRole.CurrentStandbyHeating);

                datapoints.Add(datapoint4);

                //ADD NIGHT HEATING
                var customDp5 =
                    heatingSetpointDpts.FirstOrDefault(dp =>
                        dp.ObjectFunction.Contains("Nacht", StringComparison.CurrentCultureIgnoreCase))
                    ?? sollwertDpts.First();

                // Night and frost match the raw text case-insensitively under the current culture
                // instead of lowercasing it. Frost accepts either "Frost" or "Kälte" and takes
                // whichever datapoint comes first in list order.
                var datapoint5 = new DeviceDatapoint(
                    customDp5.GroupAddresses.First().Address,
                    customDp5.DatapointType,
                    customDp5.ReadFlag,
                    false, EDatapointRole.NightHeatingSetpoint);

                datapoints.Add(datapoint5);

                var customDp6 =
                    heatingCurrentDpts.FirstOrDefault(dp =>
                        dp.ObjectFunction.Contains("Nacht", StringComparison.CurrentCultureIgnoreCase))
                    ?? currentValueDpts.First();

                var datapoint6 = new DeviceDatapoint(
                    customDp6.GroupAddresses.First().Address,
                    customDp6.DatapointType,
                    customDp6.ReadFlag,
                    false, EDatapointRole.CurrentNightHeating);

                datapoints.Add(datapoint6);

                //ADD FROST PROTECTION HEATING
                var customDp7 =
                    heatingSetpointDpts.FirstOrDefault(dp =>
                        dp.ObjectFunction.Contains("Frost", StringComparison.CurrentCultureIgnoreCase) ||
                        dp.ObjectFunction.Contains("Kälte",
                            StringComparison.CurrentCultureIgnoreCase))
                    ?? sollwertDpts.First();

                var datapoint7 = new DeviceDatapoint(
                    customDp7.GroupAddresses.First().Address,
                    customDp7.DatapointType,
                    customDp7.ReadFlag,
                    false, EDatapointRole.FrostProtectionHeatingSetpoint);

                datapoints.Add(datapoint7);

                var customDp8 =
                    heatingCurrentDpts.FirstOrDefault(dp =>
                        dp.ObjectFunction.Contains("Frost", StringComparison.CurrentCultureIgnoreCase) ||
                        dp.ObjectFunction.Contains("Kälte",
                            StringComparison.CurrentCultureIgnoreCase))
                    ?? currentValueDpts.First();

                var datapoint8 = new DeviceDatapoint(
                    customDp8.GroupAddresses.First().Address,
                    customDp8.DatapointType,
                    customDp8.ReadFlag,
                    false, EDatapointRole.CurrentFrostProtectionHeating);

                // The heating roles end here. The cooling block below runs whether or not heating
                // roles were added.
                datapoints.Add(datapoint8);
            }

            var coolingSetpointDpts =
                sollwertDpts.Where(dp => dp.ObjectFunction.Contains("kühl", StringComparison.CurrentCultureIgnoreCase))
                    .ToList();

            var coolingCurrentDpts =
                currentValueDpts.Where(dp => dp.ObjectFunction.Contains("kühl", StringComparison.CurrentCultureIgnoreCase))
                    .ToList();

            // Cooling uses the same threshold as heating: both cooling lists need more than seven
            // entries.
            if (coolingSetpointDpts.Count() > 7 && coolingCurrentDpts.Count() > 7)
            {
                //ADD COMFORT COOLING
                var customDp = coolingSetpointDpts.FirstOrDefault(dp =>
                                   dp.ObjectFunction.ToLower().Contains("komfort"))
                               ?? sollwertDpts.First();

                // Fallbacks still draw from the shared "soll" and current-value lists, so a
                // cooling role that lacks its keyword can receive a heating datapoint's address.
                var datapoint = new DeviceDatapoint(
                    customDp.GroupAddresses.First().Address,
                    customDp.DatapointType,
                    customDp.ReadFlag,
                    false, EDatapointRole.ComfortCoolingSetpoint);

                datapoints.Add(datapoint);

                var customDp2 = coolingCurrentDpts.FirstOrDefault(dp =>
                                    dp.ObjectFunction.ToLower().Contains("komfort"))
                                ?? currentValueDpts.First();

                var datapoint2 = new DeviceDatapoint(
                    customDp2.GroupAddresses.First().Address,
                    customDp2.DatapointType,
                    customDp2.ReadFlag,
                    false, EDatapointRole.CurrentComfortCooling);

                datapoints.Add(datapoint2);

                //ADD STANDBY COOLING
                var customDp3 = coolingSetpointDpts.FirstOrDefault(dp =>
                                    KnxTemperatureControl.StandbyIndicationNameIdentifiers.Any(id =>
                                        dp.ObjectFunction.ToLower().Contains(id)))
                                ?? sollwertDpts.First();

                var datapoint3 = new DeviceDatapoint(
                    customDp3.GroupAddresses.First().Address,
                    customDp3.DatapointType,
                    customDp3.ReadFlag,
                    false, EDatapointRole.StandbyCoolingSetpoint);

                datapoints.Add(datapoint3);

                var customDp4 = coolingCurrentDpts.FirstOrDefault(dp =>
                                    KnxTemperatureControl.StandbyIndicationNameIdentifiers.Any(id =>
                                        dp.ObjectFunction.ToLower().Contains(id)))
                                ?? currentValueDpts.First();

                // The standby current value uses the same lowercase identifier rule as the heating
                // block.
                var datapoint4 = new DeviceDatapoint(
                    customDp4.GroupAddresses.First().Address,
                    customDp4.DatapointType,
                    customDp4.ReadFlag,
                    false, EDatapointRole.CurrentStandbyCooling);

                datapoints.Add(datapoint4);

                //ADD NIGHT COOLING
                var customDp5 =
                    coolingSetpointDpts.FirstOrDefault(dp =>
                        dp.ObjectFunction.Contains("Nacht", StringComparison.CurrentCultureIgnoreCase))
                    ?? sollwertDpts.First();

                var datapoint5 = new DeviceDatapoint(
                    customDp5.GroupAddresses.First().Address,
                    customDp5.DatapointType,
                    customDp5.ReadFlag,
                    false, EDatapointRole.NightCoolingSetpoint);

                datapoints.Add(datapoint5);

                var customDp6 =
                    coolingCurrentDpts.FirstOrDefault(dp =>
                        dp.ObjectFunction.Contains("Nacht", StringComparison.CurrentCultureIgnoreCase))
                    ?? currentValueDpts.First();

                var datapoint6 = new DeviceDatapoint(
                    customDp6.GroupAddresses.First().Address,
                    customDp6.DatapointType,
                    customDp6.ReadFlag,
                    false, EDatapointRole.CurrentNightCooling);

                datapoints.Add(datapoint6);

                //ADD FROST PROTECTION COOLING
                var customDp7 =
                    coolingSetpointDpts.FirstOrDefault(dp =>
                        dp.ObjectFunction.Contains("Frost", StringComparison.CurrentCultureIgnoreCase) ||
                        dp.ObjectFunction.Contains("Kälte",
                            StringComparison.CurrentCultureIgnoreCase))
                    ?? sollwertDpts.First();

                var datapoint7 = new DeviceDatapoint(
                    customDp7.GroupAddresses.First().Address,
                    customDp7.DatapointType,
                    customDp7.ReadFlag,
                    false, EDatapointRole.FrostProtectionCoolingSetpoint);

                datapoints.Add(datapoint7);

                var customDp8 =
                    coolingCurrentDpts.FirstOrDefault(dp =>
                        dp.ObjectFunction.Contains("Frost", StringComparison.CurrentCultureIgnoreCase) ||
                        dp.ObjectFunction.Contains("Kälte",
                            StringComparison.CurrentCultureIgnoreCase))
                    ?? currentValueDpts.First();

                var datapoint8 = new DeviceDatapoint(
                    customDp8.GroupAddresses.First().Address,
                    customDp8.DatapointType,
                    customDp8.ReadFlag,
                    false, EDatapointRole.CurrentFrostProtectionCooling);

                datapoints.Add(datapoint8);
            }

            // Feedback is looked up across all of the function's datapoints, with no type filter.
            // This deferred query is evaluated again by Count() and by each FirstOrDefault below.
            var feedbackDpts = validFunc.Datapoints.Where(dp =>
                dp.ObjectFunction.Contains("Rückmeldung", StringComparison.CurrentCultureIgnoreCase));

            // With no "Rückmeldung" entries nothing more is added; an empty result is not an
            // error.
            if (feedbackDpts.Count() > 0)
            {
                // Only the first matching entry of each kind is used. Comfort and standby are
                // searched independently, so one datapoint whose text names both would fill both
                // roles.
                var comfortDp = feedbackDpts.FirstOrDefault(dp =>
                    dp.ObjectFunction.Contains("Komfort", StringComparison.CurrentCultureIgnoreCase));

                // Missing comfort or standby feedback is simply skipped; unlike the setpoint
                // roles, there is no fallback.
                if (comfortDp != null)
                {
                    var datapoint = new DeviceDatapoint(
                        comfortDp.GroupAddresses.First().Address,
                        comfortDp.DatapointType,
                        comfortDp.ReadFlag,
                        false, EDatapointRole.KomfortFeedback);
                    datapoints.Add(datapoint);
                }

                // Standby feedback matches the literal "Standby", not
                // StandbyIndicationNameIdentifiers as the setpoint blocks do.
                var standbyDp = feedbackDpts.FirstOrDefault(dp =>
                    dp.ObjectFunction.Contains("Standby", StringComparison.CurrentCultureIgnoreCase));

                if (standbyDp != null)
                {
                    var datapoint = new DeviceDatapoint(
                        standbyDp.GroupAddresses.First().Address,
                        standbyDp.DatapointType,
                        standbyDp.ReadFlag,
                        false, EDatapointRole.StandbyFeedback);
                    datapoints.Add(datapoint);
                }
            }
        }
    }
}
