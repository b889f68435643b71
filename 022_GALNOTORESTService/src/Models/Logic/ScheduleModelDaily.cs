namespace GALNOTO.REST.Service.Models.Logic;

/// <summary>
/// Daily schedule. Only the time-of-day part of Time is meaningful, and Days holds the selected
/// weekdays as a string.
/// </summary>
public class ScheduleModelDaily
{
    /// <summary>
    ///     Tag an welchen das Script angestoßen werden soll
    /// </summary>
    public DateTime Time { get; set; }

    /// <summary>
    ///     Tage an welchen das Script ausgeführt werden soll.
    /// </summary>
    public string Days { get; set; }
}
