/*
 * Moves a DateTime to the start or end of its day, or down to its hour. Each result is built from
 * components, so its Kind becomes Unspecified.
 */
using System;

namespace GALNOTO.MessageBus.Common.Extensions
{
    public static class DateTimeExtensions
    {
        public static DateTime EndOfDay(this DateTime date)
        {
            // The result is 23:59:59.999, so ticks later within that final millisecond fall after
            // it.
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59, 999);
        }

        public static DateTime StartOfDay(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0, 0);
        }

        public static DateTime RoundedHour(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, date.Hour, 0, 0, 0);
        }
    }
}
