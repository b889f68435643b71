using System;

namespace GALNOTO.Logic.Domain.Model.Triggers.Timers
{
    /// <summary>
    /// Fires once, at Time.
    /// </summary>
    public class DateTimeTrigger : TimerTrigger
    {
        public DateTimeTrigger(int id, string name, DateTime time)
            : base(id, name, ETriggerType.DateTimeTimer)
        {
            Time = time;
        }

        public DateTime Time { get; set; }

        /// <summary>
        /// The run time after now, or null once it has passed.
        /// </summary>
        public DateTime? GetNextRunTime(DateTime now)
        {
            DateTime time = TimerMath.ToLocal(Time);
            return time > now.AddSeconds(1) ? time : null;
        }

        protected override TimeSpan GetInitialDelay() => TimerMath.DelayUntil(GetNextRunTime(DateTime.Now));

        protected override TimeSpan GetDelay() => TimerMath.WaitUntil(GetNextRunTime(DateTime.Now));

        public override string ToString() => base.ToString() + $" DateTimeTrigger Time: {Time}";
    }
}
