/*
 * Holds hour, minute and second as ints, none range-checked, with an optional weekday.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class TimeSensorValue
    {
        public TimeSensorValue() { }

        /// <summary>
        /// Nullable, so a time can carry no weekday.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }
        public int Second { get; set; }
    }
}
