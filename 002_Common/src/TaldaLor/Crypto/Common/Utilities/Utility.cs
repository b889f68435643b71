/*
 * Formats the current UTC time as compact invariant-culture strings and parses the underscore form
 * back into a DateTime.
 */
using System;
using System.Globalization;

namespace TaldaLor.Crypto.Common.Utilities
{
    public static class Utility
    {
        /// <summary>
        /// Returns the current UTC timestamp with format yyyyMMddHHmmssfff.
        /// </summary>
        public static string GetCurrentTimeTimestamp100u()
        {
            return DateTime.UtcNow.ToString(@"yyyyMMddHHmmssfff", CultureInfo.InvariantCulture);
        }

        public static string GetCurrentTimeTimestampInNano()
        {
            return DateTime.UtcNow.ToString(@"yyyyMMddHHmmss_fffffff", CultureInfo.InvariantCulture);
        }

        public static DateTime ExtractTimestampInNano(string timestamp)
        {
            // Input must follow GetCurrentTimeTimestampInNano's layout exactly or ParseExact
            // throws FormatException; the result's Kind is Unspecified, not Utc.
            return DateTime.ParseExact(timestamp, @"yyyyMMddHHmmss_fffffff", CultureInfo.InvariantCulture);
        }
    }
}
