// Ids and names the seed configurations (Configurations/*) use and no file of the first commit declares.
namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Schedule types seeded into logic_module$task_schedule_type next to the fixed row 0.
/// </summary>
public enum LogicModuleTaskScheduleTypePersistent
{
    PeriodicTime = 1,
    PeriodicCronAdvanced,
    PeriodicTimeForEach,
    PeriodicDateTime,
    PeriodicDateTimeSimpleRange
}

/// <summary>
/// User types seeded into youvi$user_type; the seed adds "User" with the literal id 4.
/// </summary>
public enum YouviUserTypes
{
    SuperPEUnit = 0,
    Admin = 1,
    Operator = 2,
    Observer = 3
}

/// <summary>
/// Names of the client device types seeded into youvi$client_device_type.
/// </summary>
public static class TypeConstants
{
    public const string MOBILE_DEVICE = "Mobile";
    public const string PANEL_DEVICE = "Panel";
}

/// <summary>
/// Kind of address an IP filter rule (youvi$ip_filter_rule.Type) holds: one group address or a range.
/// </summary>
public enum EShlIpMaskTypeRefId
{
    Single = 0,
    Range = 1
}
