namespace GALNOTO.REST.Service.Models.Logic;

/// <summary>
/// Monthly schedule. No range is checked on DayOfMonth here, so a value such as 31 is not rejected.
/// </summary>
public class ScheduleModelMonthly
{
    /// <summary>
    ///     Tag an dem das Script ausgeführt werden soll
    /// </summary>
    public int DayOfMonth { get; set; }

    /// <summary>
    ///     Zeit, an der das Script ausgeführt werden soll.
    /// </summary>
    public DateTime Time { get; set; }
}
