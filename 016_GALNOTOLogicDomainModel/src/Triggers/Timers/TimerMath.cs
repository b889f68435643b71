using System;

namespace GALNOTO.Logic.Domain.Model.Triggers.Timers
{
    /// <summary>
    /// Shared arithmetic of the timer triggers: local run times and the waits to them.
    /// </summary>
    internal static class TimerMath
    {
        public static DateTime ToLocal(DateTime time) =>
            time.Kind == DateTimeKind.Utc ? time.ToLocalTime() : time;

        /// <summary>
        /// Wait until the run time; with no run time left, a span that keeps the worker polling.
        /// </summary>
        public static TimeSpan DelayUntil(DateTime? runTime) =>
            runTime.HasValue ? runTime.Value - DateTime.Now : TimeSpan.MaxValue;

        public static TimeSpan WaitUntil(DateTime? runTime)
        {
            TimeSpan delay = DelayUntil(runTime);
            if (delay < TimeSpan.Zero)
                return TimeSpan.Zero;
            // Task.Delay takes at most int.MaxValue milliseconds.
            return delay.TotalMilliseconds > int.MaxValue ? TimeSpan.FromMilliseconds(int.MaxValue) : delay;
        }
    }
}
