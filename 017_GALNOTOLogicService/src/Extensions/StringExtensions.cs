using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GALNOTO.Logic.Service.Extensions;

internal static class StringExtensions
{
    /// <summary>
    /// The JSON text without indentation, for one log line; text that is no JSON comes back unchanged.
    /// </summary>
    public static string FormatJsonStringToOneLine(this string json)
    {
        try
        {
            return JToken.Parse(json).ToString(Formatting.None);
        }
        catch (JsonException)
        {
            return json;
        }
    }
}
