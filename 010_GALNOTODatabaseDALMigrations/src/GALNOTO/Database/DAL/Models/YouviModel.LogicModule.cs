// Entity classes of the YOUVI database that no file of the first commit declares. Tables follow the
// "prefix$snake_name" names the code's SQL uses; columns are the property names the code reads and writes.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("logic_module$task_schedule_type")]
public partial class LogicModuleTaskScheduleType
{
    /// <summary>
    /// Ids here are not generated by the database, so every inserted schedule type must carry its
    /// own Id value.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<LogicModuleTaskSchedule> LogicModuleTaskSchedules { get; set; } = new List<LogicModuleTaskSchedule>();
}

[Table("logic_module$task")]
public partial class LogicModuleTask
{
    public int Id { get; set; }
    [StringLength(36)] public string Guid { get; set; }
    public bool IsActive { get; set; }
    /// <summary>
    /// Plain int column: neither this type nor the GalnoTo class shown has a navigation for it, so
    /// EF Core's conventions create no foreign key from it.
    /// </summary>
    public int GalnoToId { get; set; }
    /// <summary>
    /// One-to-one link: the schedule row holds LogicModuleTaskId, which makes it the dependent
    /// side. A task without a schedule row leaves this null.
    /// </summary>
    public LogicModuleTaskSchedule LogicModuleTaskSchedule { get; set; }
    public ICollection<LogicModuleTaskCommandSHL> LogicModuleSHLTaskCommands { get; set; } = new List<LogicModuleTaskCommandSHL>();
    public ICollection<LogicModuleTaskCommandDTL> LogicModuleDTLTaskCommands { get; set; } = new List<LogicModuleTaskCommandDTL>();
}

[Table("logic_module$task_schedule")]
public partial class LogicModuleTaskSchedule
{
    public int Id { get; set; }
    public int LogicModuleTaskId { get; set; }
    public LogicModuleTask LogicModuleTask { get; set; }
    public int LogicModuleTaskScheduleTypeId { get; set; }
    public LogicModuleTaskScheduleType LogicModuleTaskScheduleType { get; set; }
    /// <summary>
    /// Every schedule field from here down is nullable, so a row may leave any of them empty.
    /// Nothing in the entity ties which fields are filled to LogicModuleTaskScheduleTypeId.
    /// </summary>
    public TimeSpan? OnTime { get; set; }
    public DateTime? OnDate { get; set; }
    public bool? Monday { get; set; }
    public bool? Tuesday { get; set; }
    public bool? Wednsday { get; set; }
    public bool? Thursday { get; set; }
    public bool? Friday { get; set; }
    public bool? Saturday { get; set; }
    public bool? Sunday { get; set; }
    public int? DayOfMonth { get; set; }
    public int? Month { get; set; }
    public int? Interval { get; set; }
}

[Table("logic_module$task_command_shl")]
public partial class LogicModuleTaskCommandSHL
{
    public int Id { get; set; }
    public int LogicModuleTaskId { get; set; }
    public LogicModuleTask LogicModuleTask { get; set; }
    public int ShlDeviceActionId { get; set; }
    public ShlDeviceAction ShlDeviceAction { get; set; }
    /// <summary>
    /// Refers to a device by its 36-character Guid text rather than by ShlDevice.Id. With no
    /// navigation beside it, no foreign key backs the value.
    /// </summary>
    [StringLength(36)] public string ShlDeviceGuid { get; set; }
    /// <summary>
    /// No length attribute, so the column is left unbounded.
    /// </summary>
    public string Parameter { get; set; }
}

[Table("logic_module$task_command_dtl")]
public partial class LogicModuleTaskCommandDTL
{
    public int Id { get; set; }
    public int LogicModuleTaskId { get; set; }
    public LogicModuleTask LogicModuleTask { get; set; }
    /// <summary>
    /// Group address kept as text. 15 characters fit the three-level form; for example, "31/7/255"
    /// uses 8 of them.
    /// </summary>
    [StringLength(15)] public string DateGroupAddress { get; set; }
    [StringLength(15)] public string TimeGroupAddress { get; set; }
}
