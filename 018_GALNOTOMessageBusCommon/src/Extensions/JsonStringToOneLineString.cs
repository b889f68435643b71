/*
 * Removes Environment.NewLine sequences from a string; line breaks in another platform's style
 * remain.
 */
using System;

namespace GALNOTO.MessageBus.Common.Extensions
{
    public static class JsonStringToOneLineString
    {
        public static string FormatJsonStringToOneLine(this string text)
        {
            return text.Replace(Environment.NewLine, string.Empty);
        }
    }
}
