/*
 * Converts scheduled tasks between three shapes: a raw JSON object, the TaskResponse family
 * returned to callers, and the TaskDTO family that also carries a project id. Each conversion
 * switches on the schedule type and builds the subclass for it. It copies the shared fields (id,
 * commands, time, type, active flag) and then the type-specific ones (days, day of month, month,
 * interval). The JSON path throws on an unknown type, while the two object mappings log an error
 * and return null. The object mappings expect the input's runtime class to match its ScheduleType
 * value.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.ScheduledTask;
using GALNOTO.MessageBus.Common.Models.ScheduledTask.Response;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;

namespace GALNOTO.REST.Service.Services.Tasks;

public class TasksService : ITasksService
{
    #region SupportMethods

    /// <summary>
    /// A static logger shared by all instances, written to only when a mapping meets an unknown
    /// schedule type.
    /// </summary>
    private static readonly LogManagerFactory LogManager = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<TasksService>();

    /// <summary>
    /// Converts a JSON object representing a scheduled task into a specific TaskResponse object.
    /// </summary>
    /// <param name="jsonTask">The JSON object representing the scheduled task.</param>
    /// <returns>Returns a TaskResponse object corresponding to the specified scheduled task.</returns>
    /// <exception cref="ArgumentException">Thrown when the parsing of the schedule type fails or when an invalid schedule type is provided.</exception>
    public TaskResponse ConvertJsonToTaskResponse(JObject jsonTask)
    {
        // Enum.Parse accepts a member name or a numeric string. A numeric value such as "99"
        // parses even if no member has it, and then reaches the default branch below. A missing
        // "scheduleType" key makes ToString run on null and throw before parsing.
        var scheduleType = Enum.Parse<EScheduleType>(jsonTask["scheduleType"]!.ToString());
        var commands = new List<SmartHomeCommandModel>();
        // The "commands" token is enumerated as a sequence of child tokens, and each element is
        // deserialized on its own into a SmartHomeCommandModel.
        foreach (var token in (IEnumerable<JToken>)jsonTask["commands"]!)
        {
            commands.Add(token.ToObject<SmartHomeCommandModel>()!);
        }

        // The raw commands are removed before the remaining object is deserialized, so ToObject
        // below never fills Commands from the JSON. The list built above is assigned afterwards
        // instead.
        jsonTask.Remove("commands");

        // parsedCommands refers to the same list as commands, so the CommandType set here is
        // visible on every command copied into the responses below. Every command is tagged
        // SmartHomeCommand, whatever the JSON held.
        var parsedCommands = commands;
        parsedCommands.ForEach(x => x.CommandType = ECommandType.SmartHomeCommand);

        // The five schedule types supported by the other two conversions are handled here; any
        // other value reaches the default branch and throws.
        switch (scheduleType)
        {
            case EScheduleType.DateTime:
                var dateTimeTask = jsonTask.ToObject<DateTimeTaskResponse>()!;
                // A new list typed by the base CommandModel is created from the parsed commands.
                // The command objects themselves are the same instances.
                dateTimeTask.Commands = new List<CommandModel>(commands);
                return dateTimeTask;
            case EScheduleType.Daily:
                var dailyTask = jsonTask.ToObject<DailyTaskResponse>()!;
                dailyTask.Commands = new List<CommandModel>(commands);
                return dailyTask;
            case EScheduleType.Monthly:
                var monthlyTask = jsonTask.ToObject<MonthlyTaskResponse>()!;
                monthlyTask.Commands = new List<CommandModel>(commands);
                return monthlyTask;
            case EScheduleType.Yearly:
                var yearlyTask = jsonTask.ToObject<YearlyTaskResponse>()!;
                yearlyTask.Commands = new List<CommandModel>(commands);
                return yearlyTask;
            case EScheduleType.DateTimeInterval:
                var dateTimeIntervalTask = jsonTask.ToObject<DateTimeIntervalTaskResponse>()!;
                dateTimeIntervalTask.Commands = new List<CommandModel>(commands);
                return dateTimeIntervalTask;
            // Any value not handled above, including an undefined numeric value from Enum.Parse,
            // ends here.
            default:
                throw new ArgumentException(
                    "ConvertJsonToTaskResponse failed! Parsing schedule type went wrong or the received schedule type is not valid.",
                    nameof(jsonTask));
        }
    }

    /// <summary>
    /// Builds the response subclass for the stored task's schedule type. Only the fields listed in
    /// each branch are carried over, so the DTO's ProjectId does not appear in the response.
    /// </summary>
    public TaskResponse? TaskToTaskResponse(TaskDTO scheduledTask)
    {
        switch (scheduledTask.ScheduleType)
        {
            case EScheduleType.DateTime:
                return new DateTimeTaskResponse
                {
                    TaskId = scheduledTask.TaskId,
                    Commands = scheduledTask.Commands,
                    DateTime = scheduledTask.DateTime,
                    ScheduleType = scheduledTask.ScheduleType,
                    IsActive = scheduledTask.IsActive
                };
            case EScheduleType.Daily:
                var dailyResponse = new DailyTaskResponse
                {
                    TaskId = scheduledTask.TaskId,
                    Commands = scheduledTask.Commands,
                    DateTime = scheduledTask.DateTime,
                    ScheduleType = scheduledTask.ScheduleType,
                    IsActive = scheduledTask.IsActive
                };
                // The DTO must be a DailyTask when its type is Daily. Otherwise the as-cast yields
                // null and reading Days throws a NullReferenceException.
                dailyResponse.Days = (scheduledTask as DailyTask)!.Days;
                return dailyResponse;
            case EScheduleType.Monthly:
                var monthlyResponse = new MonthlyTaskResponse
                {
                    TaskId = scheduledTask.TaskId,
                    Commands = scheduledTask.Commands,
                    DateTime = scheduledTask.DateTime,
                    ScheduleType = scheduledTask.ScheduleType,
                    IsActive = scheduledTask.IsActive
                };
                monthlyResponse.DayOfMonth = (scheduledTask as MonthlyTask)!.DayOfMonth;
                return monthlyResponse;
            case EScheduleType.Yearly:
                var yearlyResponse = new YearlyTaskResponse();
                yearlyResponse.TaskId = scheduledTask.TaskId;
                yearlyResponse.Commands = scheduledTask.Commands;
                yearlyResponse.DateTime = scheduledTask.DateTime;
                yearlyResponse.ScheduleType = scheduledTask.ScheduleType;
                yearlyResponse.IsActive = scheduledTask.IsActive;
                // A yearly task carries both a month and a day of month, each read through its own
                // cast of the same object.
                yearlyResponse.Month = (scheduledTask as YearlyTask)!.Month;
                yearlyResponse.DayOfMonth = (scheduledTask as YearlyTask)!.DayOfMonth;
                return yearlyResponse;
            case EScheduleType.DateTimeInterval:
                var dateTimeIntervalResponse = new DateTimeIntervalTaskResponse();
                dateTimeIntervalResponse.TaskId = scheduledTask.TaskId;
                dateTimeIntervalResponse.Commands = scheduledTask.Commands;
                dateTimeIntervalResponse.DateTime = scheduledTask.DateTime;
                dateTimeIntervalResponse.ScheduleType = scheduledTask.ScheduleType;
                dateTimeIntervalResponse.IsActive = scheduledTask.IsActive;
                // An interval task carries an interval plus month and day of month, all copied
                // from the DateTimeIntervalTask.
                dateTimeIntervalResponse.Interval = (scheduledTask as DateTimeIntervalTask)!.Interval;
                dateTimeIntervalResponse.Month = (scheduledTask as DateTimeIntervalTask)!.Month;
                dateTimeIntervalResponse.DayOfMonth = (scheduledTask as DateTimeIntervalTask)!.DayOfMonth;
                return dateTimeIntervalResponse;
            // An unknown type is logged and mapped to null instead of throwing, unlike
            // ConvertJsonToTaskResponse, so callers must handle a null result.
            default:
                LogManager.Error("Invalid schedule type {scheduleType}", scheduledTask.ScheduleType);
                return null;
        }
    }
    
    /// <summary>
    /// Reverse of TaskToTaskResponse: projectId comes from the argument and the other fields from
    /// the response. The branch chosen by ScheduleType fixes which DTO subclass is created.
    /// </summary>
    public TaskDTO? TaskResponseToTask(int projectId, TaskResponse taskResponse)
    {
        switch (taskResponse.ScheduleType)
        {
            case EScheduleType.DateTime:
                return new DateTimeTask
                {
                    ProjectId = projectId,
                    TaskId = taskResponse.TaskId,
                    Commands = taskResponse.Commands,
                    DateTime = taskResponse.DateTime,
                    ScheduleType = taskResponse.ScheduleType,
                    IsActive = taskResponse.IsActive
                };
            case EScheduleType.Daily:
                var dayTask = new DailyTask
                {
                    ProjectId = projectId,
                    TaskId = taskResponse.TaskId,
                    Commands = taskResponse.Commands,
                    DateTime = taskResponse.DateTime,
                    ScheduleType = taskResponse.ScheduleType,
                    IsActive = taskResponse.IsActive
                };
                // The response must be a DailyTaskResponse when its type is Daily. Otherwise the
                // as-cast yields null and reading Days throws.
                dayTask.Days = (taskResponse as DailyTaskResponse)!.Days;
                return dayTask;
            case EScheduleType.Monthly:
                var monthTask = new MonthlyTask
                {
                    ProjectId = projectId,
                    TaskId = taskResponse.TaskId,
                    Commands = taskResponse.Commands,
                    DateTime = taskResponse.DateTime,
                    ScheduleType = taskResponse.ScheduleType,
                    IsActive = taskResponse.IsActive
                };
                monthTask.DayOfMonth = (taskResponse as MonthlyTaskResponse)!.DayOfMonth;
                return monthTask;
            case EScheduleType.Yearly:
                var yearlyTask = new YearlyTask();
                yearlyTask.ProjectId = projectId;
                yearlyTask.TaskId = taskResponse.TaskId;
                yearlyTask.Commands = taskResponse.Commands;
                yearlyTask.DateTime = taskResponse.DateTime;
                yearlyTask.ScheduleType = taskResponse.ScheduleType;
                yearlyTask.IsActive = taskResponse.IsActive;
                yearlyTask.Month = (taskResponse as YearlyTaskResponse)!.Month;
                yearlyTask.DayOfMonth = (taskResponse as YearlyTaskResponse)!.DayOfMonth;
                return yearlyTask;
            case EScheduleType.DateTimeInterval:
                var dateTimeInterval = new DateTimeIntervalTask();
                dateTimeInterval.ProjectId = projectId;
                dateTimeInterval.TaskId = taskResponse.TaskId;
                dateTimeInterval.Commands = taskResponse.Commands;
                dateTimeInterval.DateTime = taskResponse.DateTime;
                dateTimeInterval.ScheduleType = taskResponse.ScheduleType;
                dateTimeInterval.IsActive = taskResponse.IsActive;
                // All three interval-specific fields are read from the same
                // DateTimeIntervalTaskResponse, which must match the DateTimeInterval schedule
                // type.
                dateTimeInterval.Interval = (taskResponse as DateTimeIntervalTaskResponse)!.Interval;
                dateTimeInterval.Month = (taskResponse as DateTimeIntervalTaskResponse)!.Month;
                dateTimeInterval.DayOfMonth = (taskResponse as DateTimeIntervalTaskResponse)!.DayOfMonth;
                return dateTimeInterval;
            // An unknown schedule type is logged and returns null, just as in TaskToTaskResponse.
            default:
                LogManager.Error("Invalid schedule type {scheduleType}", taskResponse.ScheduleType);
                return null;
        }
    }

    #endregion
}
