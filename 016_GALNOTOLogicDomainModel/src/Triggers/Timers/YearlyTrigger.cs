using System;

namespace GALNOTO.Logic.Domain.Model.Triggers.Timers
{
    public class YearlyTrigger : TimerTrigger
    {
        #region Constructor

        public YearlyTrigger(int id, string name, DateTime time, int month, int dayOfMonth)
            : base(id, name, ETriggerType.YearlyTimer)
        {
            this.Time = time;
            this.Month = month;
            this.DayOfMonth = dayOfMonth;
        }

        #endregion

        #region Properties

        public int DayOfMonth { get; set; }

        public int Month { get; set; }

        public DateTime Time { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The wait until the next run date; never negative.
        /// </summary>
        protected override TimeSpan GetDelay()
        {
            TimeSpan delay = this.GetInitialDelay();
            return delay < TimeSpan.Zero ? TimeSpan.Zero : delay;
        }

        /// <summary>
        /// Returns the wait until the next configured month, day and time of day (local time),
        /// after now; a date that does not exist in a year (29 February) is skipped.
        /// </summary>
        protected override TimeSpan GetInitialDelay()
        {
            DateTime? runDate = this.GetNextRunTime(DateTime.Now);

            // Without a valid month and day the worker keeps polling and never fires.
            return runDate.HasValue ? runDate.Value.Subtract(DateTime.Now) : TimeSpan.MaxValue;
        }

        public DateTime? GetNextRunTime(DateTime now)
        {
            if (this.Month < 1 || this.Month > 12 || this.DayOfMonth < 1 || this.DayOfMonth > 31)
                return null;

            for (int year = now.Year; year <= now.Year + 8; year++)
            {
                if (this.DayOfMonth > DateTime.DaysInMonth(year, this.Month))
                    continue;

                // Calculate the run date with the time of the day
                DateTime runDate = new DateTime(year, this.Month, this.DayOfMonth).Add(this.Time.TimeOfDay);
                if (runDate > now.AddSeconds(1))
                    return runDate;
            }

            return null;
        }

        public override string ToString()
        {
            string result = base.ToString();

            result += $" YearlyTrigger Time: {this.Time.TimeOfDay} Month: {this.Month} Day: {this.DayOfMonth}";

            return result;
        }

        #endregion
    }
}
