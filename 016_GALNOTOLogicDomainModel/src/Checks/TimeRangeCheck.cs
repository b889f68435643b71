using System;

namespace GALNOTO.Logic.Domain.Model.Checks
{
    /// <summary>
    /// Holds a time-of-day window and a daylight-saving flag; it declares no IsPassing of its own,
    /// so its pass rule is decided outside this class.
    /// </summary>
    public class TimeRangeCheck : Check
    {
        private System.TimeSpan _startOfRange;
        private System.TimeSpan _endOfRange;
        private bool _isDaylightSaving;

        public TimeRangeCheck(System.TimeSpan startOfRange, System.TimeSpan endOfRange, bool isDaylightSaving) : base(ECheckType.TimeRange)
        {
            StartOfRange = startOfRange;
            EndOfRange = endOfRange;
            IsDaylightSaving = isDaylightSaving;
        }

        public TimeSpan StartOfRange { get => _startOfRange; set => _startOfRange = value; }
        public TimeSpan EndOfRange { get => _endOfRange; set => _endOfRange = value; }
        public bool IsDaylightSaving { get => _isDaylightSaving; set => _isDaylightSaving = value; }

        /// <summary>
        /// Only the range bounds are printed; the daylight-saving flag is left out of the text.
        /// </summary>
        /// <summary>
        /// Passes while the local time of day lies in [StartOfRange, EndOfRange); a range whose end is before its
        /// start runs over midnight.
        /// </summary>
        public override Task<bool> IsPassing()
        {
            TimeSpan now = DateTime.Now.TimeOfDay;
            bool inRange = StartOfRange <= EndOfRange
                ? now >= StartOfRange && now < EndOfRange
                : now >= StartOfRange || now < EndOfRange;
            return Task.FromResult(inRange);
        }

        public override string ToString()
        {
            return base.ToString() + $" [startOfRange: {StartOfRange}, endOfRange: {EndOfRange}";
        }
    }
}
