/*
 * Converts scheduled tasks between the message-bus TaskDTO hierarchy and the LogicModuleTask
 * database entities, in both directions. The public Map(TaskDTO, ...) fills an entity, its
 * schedule row and its two typed command collections. The public Map(IEnumerable<LogicModuleTask>)
 * rebuilds DTOs from stored entities, choosing the DTO subclass from the stored schedule type id.
 * The schedule type is stored as the int value of EScheduleType, so both directions rely on the
 * same enum numbering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.DateTimeIntervalLayer;
using GALNOTO.MessageBus.Common.Models.ScheduledTask;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;

namespace GALNOTO.Database.DAL.Helpers;

public static class LogicModuleDataHelper
{
    /// <summary>
    /// Fills a new entity, or the one passed in. Commands are appended to the entity's SHL and DTL
    /// collections without clearing them, so entries already on a passed-in entity stay. A new
    /// schedule object replaces any existing one.
    /// </summary>
    public static LogicModuleTask Map(TaskDTO task, LogicModuleTask? taskEntity = null)
    {
        taskEntity ??= new LogicModuleTask();
        taskEntity.Guid = task.TaskId.ToString();

        taskEntity.IsActive = task.IsActive;
        taskEntity.GalnoToId = task.ProjectId;
        taskEntity.LogicModuleTaskSchedule = MapTaskSchedule(task);
        // Commands are split by CommandType into the two entity collections. A command of any
        // other type is not stored.
        task.Commands.Where(c => c.CommandType == ECommandType.SmartHomeLayer).ToList().ForEach(command => taskEntity.LogicModuleSHLTaskCommands.Add(MapSHLTask(command)));
        task.Commands.Where(c => c.CommandType == ECommandType.DateTimeIntervalLayer).ToList().ForEach(command => taskEntity.LogicModuleDTLTaskCommands.Add(MapDTLTask(command)));

        return taskEntity;
    }

    private static LogicModuleTaskCommandDTL MapDTLTask(CommandModel command)
    {
        // The cast throws InvalidCastException if a command tagged DateTimeIntervalLayer is not a
        // DateTimeIntervalCommandModel at runtime.
        return new LogicModuleTaskCommandDTL
        {
            DateGroupAddress = ((DateTimeIntervalCommandModel)command).DateGroupAddress,
            TimeGroupAddress = ((DateTimeIntervalCommandModel)command).TimeGroupAddress

        };
    }

    private static LogicModuleTaskCommandSHL MapSHLTask(CommandModel command)
    {
        // The action enum is stored as its int value and the device id as its string form.
        // Map(LogicModuleTask) reverses both conversions.
        return new LogicModuleTaskCommandSHL
        {
            Parameter = ((SmartHomeCommandModel)command).Parameter,
            ShlDeviceGuid = ((SmartHomeCommandModel)command).DeviceId.ToString(),
            ShlDeviceActionId = (int)((SmartHomeCommandModel)command).Action
        };
    }

    private static LogicModuleTaskSchedule MapTaskSchedule(TaskDTO task)
    {
        var tsE = new LogicModuleTaskSchedule();

        // The time of day is stored for every schedule type.
        tsE.OnTime = task.DateTime.TimeOfDay;
        // The date part is stored only for types other than Onetime.
        if (task.ScheduleType != EScheduleType.Onetime)
        {
            tsE.OnDate = task.DateTime.Date;
        }


        tsE.LogicModuleTaskScheduleTypeId = (int)task.ScheduleType;

        if (task.ScheduleType == EScheduleType.Daily)
        {
            // Each listed day sets its matching flag, and repeated days just set it again. Flags
            // for unlisted days keep the entity's default.
            foreach (var day in ((DailyTask)task).Days)
            {
                if (day == DayOfWeek.Monday)
                {
                    tsE.Monday = true;
                }

                else if (day == DayOfWeek.Tuesday)
                {
                    tsE.Tuesday = true;
                }

                else if (day == DayOfWeek.Wednesday)
                {
                    tsE.Wednsday = true;
                }

                else if (day == DayOfWeek.Thursday)
                {
                    tsE.Thursday = true;
                }

                else if (day == DayOfWeek.Friday)
                {
                    tsE.Friday = true;
                }

                else if (day == DayOfWeek.Saturday)
                {
                    tsE.Saturday = true;
                }

                else if (day == DayOfWeek.Sunday)
                {
                    tsE.Sunday = true;
                }

            }
        }
        else if (task.ScheduleType == EScheduleType.Monthly)
        {
            tsE.DayOfMonth = ((MonthlyTask)task).DayOfMonth;
        }
        else if (task.ScheduleType == EScheduleType.Yearly)
        {
            // The `as` cast yields null if the runtime type is not YearlyTask, and the next line
            // would then throw NullReferenceException.
            YearlyTask? yearlyTask = task as YearlyTask;

            tsE.DayOfMonth = yearlyTask.DayOfMonth;
            tsE.Month = yearlyTask.Month;
        }
        else if (task.ScheduleType == EScheduleType.DTL_Interval)
        {
            tsE.Interval = ((DateTimeIntervalTask)task).Interval;
        }

        return tsE;

    }

    public static IList<TaskDTO> Map(IEnumerable<LogicModuleTask> taskEntities)
    {
        // Each entity is converted independently, and ToList forces all conversions immediately.
        return taskEntities.Select(te => Map(te)).ToList();
    }

    private static TaskDTO Map(LogicModuleTask taskEntity)
    {
        TaskDTO? model = null;
        var schedule = taskEntity.LogicModuleTaskSchedule;
        // Only the Dayry type replaces this with the stored date. Every other type that sets
        // DateTime combines the current UTC date with the stored time.
        var onDate = DateTime.UtcNow;

        if (schedule.LogicModuleTaskScheduleTypeId == (int)EScheduleType.Dayry)
        {
            model = new DateTimeTask();
            // The cast throws if OnDate is null.
            onDate = (DateTime)schedule.OnDate;
        }
        else if (schedule.LogicModuleTaskScheduleTypeId == (int)EScheduleType.Daily)
        {
            model = new DailyTask();

            var dailyTask = ((DailyTask)model);

            // A null flag counts the same as false. Days are always added in Monday-to-Sunday
            // order, whatever order the original DTO listed them in.
            if (schedule.Monday is not null)
            {
                if (schedule.Monday.Value is true)
                {
                    dailyTask.Days.Add(DayOfWeek.Monday);
                }
            }
            if (schedule.Tuesday is not null)
            {
                if (schedule.Tuesday.Value is true)
                {
                    dailyTask.Days.Add(DayOfWeek.Tuesday);
                }
            }
            if (schedule.Wednsday is not null)
            {
                if (schedule.Wednsday.Value is true)
                {
                    dailyTask.Days.Add(DayOfWeek.Wednesday);
                }
            }
            if (schedule.Thursday is not null)
            {
                if (schedule.Thursday.Value is true)
                {
                    dailyTask.Days.Add(DayOfWeek.Thursday);
                }
            }
            if (schedule.Friday is not null)
            {

                if (schedule.Friday.Value is true)
                {
                    dailyTask.Days.Add(DayOfWeek.Friday);
                }
            }
            if (schedule.Saturday is not null)
            {
                if (schedule.Saturday.Value is true)
                {
                    dailyTask.Days.Add(DayOfWeek.Saturday);
                }
            }
            if (schedule.Sunday is not null)
            {
                if (schedule.Sunday.Value is true)
                {
                    dailyTask.Days.Add(DayOfWeek.Sunday);
                }
            }

        }
        else if (schedule.LogicModuleTaskScheduleTypeId == (int)EScheduleType.Monthly)
        {
            // Reading .Value on a null DayOfMonth throws InvalidOperationException.
            model = new MonthlyTask();
            ((MonthlyTask)model).DayOfMonth = schedule.DayOfMonth.Value;
        }
        else if (schedule.LogicModuleTaskScheduleTypeId == (int)EScheduleType.Yearly)
        {
            model = new YearlyTask();
            ((YearlyTask)model).DayOfMonth = schedule.DayOfMonth.Value;
            ((YearlyTask)model).Month = schedule.Month.Value;
        }
        else if (schedule.LogicModuleTaskScheduleTypeId == (int)EScheduleType.DTL_Interval)
        {
            model = new DateTimeIntervalTask();
            ((DateTimeIntervalTask)model).Interval = schedule.Interval;
        }

        // Interval tasks keep the DTO's default DateTime, because their timing comes from
        // Interval.
        if(schedule.LogicModuleTaskScheduleTypeId != (int)EScheduleType.DTL_Interval)
        {
            // Whole seconds only: a stored OnTime of 07:30:15.5 with a UtcNow date of 3 March
            // gives 3 March 07:30:15, and the half second is dropped. The resulting DateTime has
            // Kind Unspecified.
            model.DateTime = new DateTime(onDate.Year, onDate.Month, onDate.Day, ((TimeSpan)schedule.OnTime).Hours, ((TimeSpan)schedule.OnTime).Minutes, ((TimeSpan)schedule.OnTime).Seconds);
        }

        // Guid.Parse throws FormatException if the stored string is not a valid GUID.
        model.TaskId = Guid.Parse(taskEntity.Guid);
        model.IsActive = taskEntity.IsActive;
        model.ScheduleType = (EScheduleType)schedule.LogicModuleTaskScheduleTypeId;
        model.ProjectId = taskEntity.GalnoToId;


        // SHL commands are added before DTL commands, so the relative order of mixed commands from
        // the original DTO is not preserved.
        foreach (var scommand in taskEntity.LogicModuleSHLTaskCommands)
        {
            model.Commands.Add(MapSHLCommandEntity(scommand));
        }

        foreach (var dcommand in taskEntity.LogicModuleDTLTaskCommands)
        {
            model.Commands.Add(MapDTLCommandEntity(dcommand));
        }

        return model;

    }

    private static DateTimeIntervalCommandModel MapDTLCommandEntity(LogicModuleTaskCommandDTL command)
    {
        // CommandType is set here because the entity does not store it. Which table the row came
        // from decides the type.
        return new DateTimeIntervalCommandModel
        {
            DateGroupAddress = command.DateGroupAddress,
            TimeGroupAddress = command.TimeGroupAddress,
            CommandType = ECommandType.DateTimeIntervalLayer,
        };

    }

    private static SmartHomeCommandModel MapSHLCommandEntity(LogicModuleTaskCommandSHL command)
    {
        return new SmartHomeCommandModel
        {
            Action = (GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.EAction)command.ShlDeviceActionId,
            DeviceId = Guid.Parse(command.ShlDeviceGuid),
            Parameter = command.Parameter,
            CommandType = ECommandType.SmartHomeLayer,
        };
    }


}
