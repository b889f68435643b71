namespace GALNOTO.REST.Service.Models.Logic;

/// <summary>
/// Yearly schedule. DayOfMonth and Month are plain integers, and this model does not check that
/// they form a valid date.
/// </summary>
public class ScheduleModelYearly
{
#pragma warning disable CS8618
    /// <summary>
    ///     Tag, an dem das Script angestoßen werden soll.
    /// </summary>
    public int DayOfMonth { get; set; }

    /// <summary>
    ///     Monat, an welchen das Script angestoßen werden soll.
    /// </summary>
    public int Month { get; set; }

    /// <summary>
    ///     Zeit, an welcher das Script angestoßen werden soll.
    /// </summary>
    public DateTime Time { get; set; }
#pragma warning restore CS8618
}
