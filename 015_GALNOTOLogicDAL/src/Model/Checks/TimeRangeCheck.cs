using System;

namespace GALNOTO.Logic.DAL.Model.Checks
{
    /// <summary>
    /// TimeRangeCheck checks if the current time is within a given time range
    /// </summary>
    public class TimeRangeCheck
    {
        // properties

        public int Id { get; set; }

        /// <summary>
        /// The condition object this time range check is a part of
        /// </summary>
        public Restriction Condition { get; set; } = default!;

        /// <summary>
        /// The id of the condition object this time range check is a part of
        /// </summary>
        public int ConditionId { get; set; }

        /// <summary>
        /// The start of the range
        /// </summary>
        public TimeSpan StartOfRange { get; set; }

        /// <summary>
        /// The end of the range
        /// </summary>
        public TimeSpan EndOfRange { get; set; }

        /// <summary>
        /// True, if the start and end times shall be adjusted for daylight saving time
        /// </summary>
        public bool IsDaylightSaving { get; set; }
    }
}
