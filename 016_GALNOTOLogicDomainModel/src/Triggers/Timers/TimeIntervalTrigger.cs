/*
 * Computes the next run of a start-and-period schedule. While the start lies ahead, the start
 * itself is the next run; after that it is the first later point on the grid start + n × Interval.
 * A non-positive Interval yields null once the start has passed.
 */
using System;

namespace GALNOTO.Logic.Domain.Model.Triggers.Timers
{
    /// <summary>
    /// Fires at StartTime and then every Interval.
    /// </summary>
    public class TimeIntervalTrigger : TimerTrigger
    {
        public TimeIntervalTrigger(int id, string name, DateTime startTime, TimeSpan interval)
            : base(id, name, ETriggerType.IntervalTimer)
        {
            StartTime = startTime;
            Interval = interval;
        }

        public DateTime StartTime { get; set; }

        public TimeSpan Interval { get; set; }

        public DateTime? GetNextRunTime(DateTime now)
        {
            DateTime start = TimerMath.ToLocal(StartTime);
            DateTime after = now.AddSeconds(1);
            if (start > after)
                return start;
            if (Interval <= TimeSpan.Zero)
                return null;
            // Whole periods elapsed up to a second from now, plus one: with start 08:00, Interval
            // 30 minutes and now 09:10, this gives 2 + 1 = 3, so 09:30.
            long periods = (after - start).Ticks / Interval.Ticks + 1;
            return start.AddTicks(periods * Interval.Ticks);
        }

        protected override TimeSpan GetInitialDelay() => TimerMath.DelayUntil(GetNextRunTime(DateTime.Now));

        protected override TimeSpan GetDelay() => TimerMath.WaitUntil(GetNextRunTime(DateTime.Now));

        public override string ToString() => base.ToString() + $" IntervalTrigger Start: {StartTime} Interval: {Interval}";
    }
}
