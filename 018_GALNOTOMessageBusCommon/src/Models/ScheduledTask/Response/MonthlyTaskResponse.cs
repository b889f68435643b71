using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.ScheduledTask.Response
{
    /// <summary>
    /// Monthly schedule response carrying only the day of month on top of the common task fields
    /// and its own command list.
    /// </summary>
    public class MonthlyTaskResponse : TaskResponse
    {
        /// <summary>
        /// Gets or sets the DayOfMonth.
        /// </summary>
        public int DayOfMonth { get; set; }

        /// <summary>
        /// Overrides the Command.
        /// </summary>
        public override List<CommandModel> Commands { get; set; }
    }
}
