// A scheduled task of the logic module and its schedule kinds, as 010 stores them in logic_module$task with its
// schedule and commands (LogicModuleDataHelper).
using System;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.ScheduledTask
{
    /// <summary>
    /// Abstract, so every task object is of a derived type, which adds the fields its schedule kind
    /// needs.
    /// </summary>
    public abstract class TaskDTO
    {
        public Guid TaskId { get; set; }
        public int ProjectId { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// If unset, this keeps default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public DateTime DateTime { get; set; }
        public EScheduleType ScheduleType { get; set; }
        /// <summary>
        /// Starts as an empty list, so a task with no commands has an empty list, not null.
        /// </summary>
        public List<CommandModel> Commands { get; set; } = new List<CommandModel>();
    }

    public class DateTimeTask : TaskDTO
    {
    }

    public class DailyTask : TaskDTO
    {
        /// <summary>
        /// Also starts empty, so a daily task with no days set has an empty list.
        /// </summary>
        public List<DayOfWeek> Days { get; set; } = new List<DayOfWeek>();
    }

    public class MonthlyTask : TaskDTO
    {
        public int DayOfMonth { get; set; }
    }

    public class YearlyTask : TaskDTO
    {
        public int DayOfMonth { get; set; }
        public int Month { get; set; }
    }

    public class DateTimeIntervalTask : TaskDTO
    {
        /// <summary>
        /// Nullable, unlike the other schedule numbers, so an unset interval stays null instead of
        /// 0.
        /// </summary>
        public int? Interval { get; set; }
        public int Month { get; set; }
        public int DayOfMonth { get; set; }
    }
}
