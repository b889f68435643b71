/*
 * Computes the next monthly run from the local time of day of Time and from DayOfMonth. Both delay
 * methods hand that run time to TimerMath, so a trigger with no next run gets the waits TimerMath
 * gives for null.
 */
using System;

namespace GALNOTO.Logic.Domain.Model.Triggers.Timers
{
    /// <summary>
    /// Fires at the time of day of Time on DayOfMonth of each month that has that day.
    /// </summary>
    public class MonthlyTrigger : TimerTrigger
    {
        public MonthlyTrigger(int id, string name, DateTime time, int dayOfMonth)
            : base(id, name, ETriggerType.MonthlyTimer)
        {
            Time = time;
            DayOfMonth = dayOfMonth;
        }

        public DateTime Time { get; set; }

        public int DayOfMonth { get; set; }

        public DateTime? GetNextRunTime(DateTime now)
        {
            TimeSpan timeOfDay = TimerMath.ToLocal(Time).TimeOfDay;
            DateTime month = new DateTime(now.Year, now.Month, 1);
            // Scans this month and the next twelve; a DayOfMonth outside 1..31 skips the loop and
            // yields null. Months that are too short are skipped, so day 31 seen on 10 February
            // runs on 31 March.
            for (int i = 0; i <= 12 && DayOfMonth >= 1 && DayOfMonth <= 31; i++, month = month.AddMonths(1))
            {
                if (DayOfMonth > DateTime.DaysInMonth(month.Year, month.Month))
                    continue;
                DateTime candidate = month.AddDays(DayOfMonth - 1).Add(timeOfDay);
                // A run less than a second ahead counts as past: day 15 at 08:00, seen on 15 March
                // at 10:00, gives 15 April.
                if (candidate > now.AddSeconds(1))
                    return candidate;
            }
            return null;
        }

        protected override TimeSpan GetInitialDelay() => TimerMath.DelayUntil(GetNextRunTime(DateTime.Now));

        protected override TimeSpan GetDelay() => TimerMath.WaitUntil(GetNextRunTime(DateTime.Now));

        public override string ToString() => base.ToString() + $" MonthlyTrigger Time: {Time.TimeOfDay} Day: {DayOfMonth}";
    }
}
