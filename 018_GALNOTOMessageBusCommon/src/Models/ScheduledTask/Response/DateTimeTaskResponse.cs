using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.ScheduledTask.Response
{
    /// <summary>
    /// Defines the <see cref="DateTimeTaskResponse" />.
    /// </summary>
    public class DateTimeTaskResponse : TaskResponse
    {
        /// <summary>
        /// Overrides the Command.
        /// </summary>
        public override List<CommandModel> Commands { get; set; }
    }
}
