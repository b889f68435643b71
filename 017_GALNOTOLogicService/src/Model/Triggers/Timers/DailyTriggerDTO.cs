/*
 * A timer trigger holding a DateTime and an array of weekdays.
 */
using System;

namespace GALNOTO.Logic.Service.Model.Triggers.Timers
{
    public class DailyTriggerDTO :TriggerDTO
    {
        public DateTime Time { get; set; }
        public DayOfWeek[] Days { get; set; }
    }
}
