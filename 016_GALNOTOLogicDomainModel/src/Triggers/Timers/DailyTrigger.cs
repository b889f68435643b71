using System;
using System.Linq;

namespace GALNOTO.Logic.Domain.Model.Triggers.Timers
{
    /// <summary>
    /// Fires at the time of day of Time on each of the chosen week days.
    /// </summary>
    public class DailyTrigger : TimerTrigger
    {
        public DailyTrigger(int id, string name, DateTime time, DayOfWeek[] days)
            : base(id, name, ETriggerType.DailyTimer)
        {
            Time = time;
            Days = days ?? Array.Empty<DayOfWeek>();
        }

        public DateTime Time { get; set; }

        public DayOfWeek[] Days { get; set; }

        /// <summary>
        /// The first chosen day at Time's time of day after now; null when no day is chosen.
        /// </summary>
        public DateTime? GetNextRunTime(DateTime now)
        {
            TimeSpan timeOfDay = TimerMath.ToLocal(Time).TimeOfDay;
            for (int day = 0; day <= 7; day++)
            {
                DateTime candidate = now.Date.AddDays(day).Add(timeOfDay);
                if (candidate > now.AddSeconds(1) && Days.Contains(candidate.DayOfWeek))
                    return candidate;
            }
            return null;
        }

        protected override TimeSpan GetInitialDelay() => TimerMath.DelayUntil(GetNextRunTime(DateTime.Now));

        protected override TimeSpan GetDelay() => TimerMath.WaitUntil(GetNextRunTime(DateTime.Now));

        public override string ToString() => base.ToString() + $" DailyTrigger Time: {Time.TimeOfDay} Days: {string.Join(",", Days)}";
    }
}
