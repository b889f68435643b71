using System;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.ScheduledTask.Response
{
    /// <summary>
    /// Defines the <see cref="DailyTaskResponse" />.
    /// </summary>
    public class DailyTaskResponse : TaskResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DailyTaskResponse"/> class.
        /// </summary>
        public DailyTaskResponse()
        {
            // Days starts as an empty list so callers can add to it at once; an empty list is kept
            // as is and means no weekday was chosen.
            Days = new List<DayOfWeek>();
        }

        /// <summary>
        /// Gets or sets the Days.
        /// </summary>
        public List<DayOfWeek> Days { get; set; }

        /// <summary>
        /// Overrides the Command.
        /// </summary>
        public override List<CommandModel> Commands { get; set; }
    }
}
