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
        /// Always returns about one year measured from now, independent of Month, DayOfMonth and
        /// Time.
        /// </summary>
        protected override TimeSpan GetDelay()
        {
            // Calculate the run date. We have to set it always 1 year ahead every time
            DateTime runDate = DateTime.UtcNow;
            runDate = runDate.AddYears(1);

            return runDate.Subtract(DateTime.UtcNow);
        }

        /// <summary>
        /// Returns the wait until the next configured month, day and time of day, built from
        /// today's local date.
        /// </summary>
        protected override TimeSpan GetInitialDelay()
        {
            // Calculate the run date
            DateTime runDate = DateTime.Today;

            // Add the time of the day
            runDate = runDate.AddHours(this.Time.Hour);
            runDate = runDate.AddMinutes(this.Time.Minute);
            runDate = runDate.AddSeconds(this.Time.Second);

            // Set the month and day
            while (runDate.Month != this.Month)
            {
                // Month must be 1 to 12; any other value never matches and this loop never ends.
                runDate = runDate.AddMonths(1);
            }

            while (runDate.Day != this.DayOfMonth)
            {
                // Day must exist in the reached month; a day that month lacks moves into later
                // months instead.
                runDate = runDate.AddDays(1);
            }

            // The run date is local time but is compared with UtcNow, so the result is off by the
            // local UTC offset.
            return runDate.Subtract(DateTime.UtcNow);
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
