/*
 * Expands smartHome placeholders in a text body and then evaluates every {{...}} expression with
 * NCalc. The first pass looks inside each smartHome(...) argument for GUID.Property tokens. It
 * fetches each device through IYouviRestService, reads the named property from the device's State
 * object by reflection, and rewrites the placeholder as {{argument}}, dropping the text after the
 * closing parenthesis. The second pass evaluates each {{...}} and puts the result in its place.
 * Failures are logged and leave the affected text as it was instead of throwing.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Service.Interfaces;
using NCalc;
using System.Text.RegularExpressions;

namespace GALNOTO.Logic.Service.Services
{
    public class PlaceholderExpressionService(IYouviRestService restService) : IPlaceholderExpressionService
    {
        private static readonly LogManagerFactory s_logger = LogManager.GetLogger<PlaceholderExpressionService>();
        private readonly IYouviRestService _restService = restService;

        public async Task<string> ReplacePlaceholders(string stringBody)
        {
            try
            {
                // Matches a 36-character run of hex digits and dashes, a dot, and a property name
                // up to the next closing brace; e.g. {<guid>.Temperature} captures the GUID and
                // Temperature.
                string smartHomePatternGuid = @"{([0-9a-fA-F-]{36})\.(.*?)}";
                // Group 1 is the smartHome argument, which cannot contain a closing parenthesis;
                // group 2, the trailing member, is matched but not used.
                string smartHomePattern = @"\{\{smartHome\(([^)]+)\)\.([^\}]+)\}\}";
                var matches = Regex.Matches(stringBody, smartHomePattern);
                foreach (Match match in matches)
                {
                    string entireMatch = match.Value;
                    string expression = match.Groups[1].Value;

                    var matchesGuid = Regex.Matches(expression, smartHomePatternGuid);
                    foreach (Match matchGuid in matchesGuid)
                    {
                        string wholeMatchGuid = matchGuid.Value;
                        string guidText = matchGuid.Groups[1].Value;
                        if (Guid.TryParse(guidText, out var actuatorGuid))
                        {
                            var device = await GetSmartHomeDevice(actuatorGuid);
                            if (device is not null)
                            {
                                var property = matchGuid.Groups[2].Value;
                                var value = GetPropertyValue(device, property);
                                if (value is not null)
                                {
                                    // Tokens whose device or value can't be found stay in the
                                    // expression unchanged.
                                    expression = expression.Replace(wholeMatchGuid, value.ToString());
                                }
                                else
                                {
                                    s_logger.Warn($"Device seems to have the property {property} but the value is missing! Device ID: {device.Id}.");
                                }
                            }
                        }
                    }

                    // Example: {{smartHome({<guid>.Temp} + 1).value}} with Temp 20 becomes {{20 +
                    // 1}}, which the second pass evaluates to 21. Replace changes every identical
                    // occurrence at once.
                    stringBody = stringBody.Replace(entireMatch, "{{" + expression + "}}");
                }

                // This pass matches the {{expr}} form that the first pass writes.
                string expressionPattern = @"\{\{(.+?)\}\}";
                // The matches come from the string as it stood after the first pass; reassigning
                // stringBody in the loop doesn't change them, because the old string is immutable.
                var expressionMatches = Regex.Matches(stringBody, expressionPattern);
                foreach (Match expressionMatch in expressionMatches)
                {
                    string wholeMatch = expressionMatch.Value;
                    string expressionText = expressionMatch.Groups[1].Value;

                    try
                    {
                        // This option lets built-in functions be written in any letter case, e.g.
                        // Abs or abs.
                        Expression e = new(expressionText, ExpressionOptions.IgnoreCaseAtBuiltInFunctions);
                        var result = e.Evaluate();

                        // A null result leaves the {{...}} text untouched.
                        if (result is not null)
                        {
                            // Invariant culture always writes a dot as the decimal separator, e.g.
                            // 21.5 stays 21.5; types such as int or bool fall through to their own
                            // ToString.
                            string formattedResult = result switch
                            {
                                double d => d.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                float f => f.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                decimal d => d.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                _ => result.ToString()
                            };

                            stringBody = stringBody.Replace(wholeMatch, formattedResult);
                        }
                    }
                    catch (Exception ex)
                    {
                        s_logger.Warn($"Failed to evaluate expression '{expressionText}': {ex.Message}");
                    }
                }
                return stringBody;
            }
            catch (Exception ex)
            {
                s_logger.Error($"Failed to replace placeholders: {ex}");
                // Because stringBody is reassigned as the code goes, this returns whatever
                // replacements were made before the failure.
                return stringBody;
            }
        }

        private async Task<GALNOTO.Logic.Domain.Model.SmartHome.Devices.SmartHomeDevice?> GetSmartHomeDevice(Guid deviceId)
        {
            try
            {
                // Any exception from the fetch turns into a warning and null, so one unreachable
                // device doesn't stop the remaining placeholders.
                var device = await _restService.FetchDeviceFromYouvi(deviceId);
                if (device is not null)
                {
                    return device;
                }
            }
            catch (Exception)
            {
                s_logger.Warn($"Failed to retrieve SmartHome device with ID {deviceId}.");
                return null;
            }
            return null;
        }

        private static object? GetPropertyValue(GALNOTO.Logic.Domain.Model.SmartHome.Devices.SmartHomeDevice device, string propertyName)
        {
            // Property lookups use the runtime types and are case-sensitive, so Temperature and
            // temperature differ. The result is null if State, its value or the named property is
            // missing.
            var state = device.GetType().GetProperty("State");
            if (state != null)
            {
                var stateValue = state.GetValue(device);
                if (stateValue != null)
                {
                    var property = stateValue.GetType().GetProperty(propertyName);
                    if (property != null)
                    {
                        return property.GetValue(stateValue);
                    }
                }
            }
            return null;
        }
    }
}
