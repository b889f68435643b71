using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;

namespace GALNOTO.MessageBus.Common.Models.ScheduledTask.Requests
{
    /// <summary>
    /// Defines the <see cref="SchedulDateTimeRequest" />.
    /// </summary>
    public abstract class SchedulDateTimeRequest
    {
        /// <summary>
        /// Gets or sets a value indicating whether IsActive.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the DateTime.
        /// </summary>
        public DateTime DateTime { get; set; }

        /// <summary>
        /// Gets or sets the Command.
        /// </summary>
        public abstract List<SmartHomeCommandModel> Commands { get; set; }

        /// <summary>
        /// Returns the string representation of the object.
        /// </summary>
        /// <returns>The <see cref="string"/>.</returns>
        public override string ToString() => $"IsActive: {IsActive}, DateTime: {DateTime}";
    }
}
