/*
 * Newtonsoft date converter using a fixed pattern, by default date and time with milliseconds, or
 * one passed in.
 */
namespace GALNOTO.MessageBus.Common.Converters;

using Newtonsoft.Json.Converters;

public class CustomDateFormatConverter : IsoDateTimeConverter
{
    public CustomDateFormatConverter() : this("yyyy-MM-dd HH:mm:ss.fff")
    {
    }

    public CustomDateFormatConverter(string format)
    {
        this.DateTimeFormat = format;
    }
}
