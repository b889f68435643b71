/*
 * Carries a time of day as separate hour, minute and second integers, plus an optional weekday.
 */
#nullable enable

using GALNOTO.Logic.Domain.Model.SmartHome.Devices;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class TimeSensorValue : IDeviceValue
{
    /// <summary>
    /// A null weekday leaves the day unset, and ToString renders it as empty text.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }
    /// <summary>
    /// No range checks are done, so any int is accepted for the hour, minute and second.
    /// </summary>
    public int Hour { get; set; }
    public int Minute { get; set; }
    public int Second { get; set; }
    
    public override string? ToString()
    {
        return $"TimeSensorValue(DayOfWeek = {DayOfWeek}, Hour = {Hour}, Minute = {Minute}, Second = {Second}";
    }
}
