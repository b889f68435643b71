using System;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.ScheduledTask.Response
{
    /// <summary>
    /// Defines the <see cref="TaskResponse" />.
    /// </summary>
    public abstract class TaskResponse
    {
        /// <summary>
        /// Gets or sets the TaskId.
        /// </summary>
        public Guid TaskId { get; set; }

        /// <summary>
        /// Gets or sets the DateTime.
        /// </summary>
        public DateTime DateTime { get; set; }

        /// <summary>
        /// Gets or sets the ScheduleType.
        /// </summary>
        public EScheduleType ScheduleType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsActive.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the Commands.
        /// </summary>
        public abstract List<CommandModel> Commands { get; set; }
    }
}
