namespace GALNOTO.REST.Service.Models.Logic;

/// <summary>
/// One-off schedule. Runs once at the full date and time given.
/// </summary>
public class ScheduleModelDateTime
{
    /// <summary>
    ///     Tag und Uhrzeit, an welchen das Script angestoßen werden soll
    /// </summary>
    public DateTime DateTime { get; set; }
}
