using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.ScheduledTask.Response
{
    /// <summary>
    /// Defines the <see cref="DateTimeIntervalTaskResponse" />.
    /// </summary>
    public class DateTimeIntervalTaskResponse : TaskResponse
    {
        /// <summary>
        /// Gets or sets the DayOfMonth.
        /// </summary>
        public int DayOfMonth { get; set; }

        /// <summary>
        /// Gets or sets the Month.
        /// </summary>
        public int Month { get; set; }

        /// <summary>
        /// Gets or sets the Interval.
        /// </summary>
        public int? Interval { get; set; }

        /// <summary>
        /// Overrides the Command.
        /// </summary>
        public override List<CommandModel> Commands { get; set; }
    }
}
