/*
 * Formats and parses dates with the pattern yyyy-MM-dd HH:mm:ss, or with a pattern passed to the
 * constructor.
 */
using Newtonsoft.Json.Converters;

namespace TaldaLor.Crypto.RestClient.Converters
{
    internal class CustomDateFormatConverter: IsoDateTimeConverter
    {
        public CustomDateFormatConverter(): this("yyyy-MM-dd HH:mm:ss")
        {
        }

        public CustomDateFormatConverter(string format)
        {
            DateTimeFormat = format;
        }
    }
}
