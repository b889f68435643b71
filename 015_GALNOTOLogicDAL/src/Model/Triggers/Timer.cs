/*
 * Extra data for one Trigger that holds schedule fields: a time, a day of month, weekdays, a month
 * and an interval.
 */
namespace GALNOTO.Logic.DAL.Model.Triggers;

public class Timer
{
    public Trigger Trigger { get; set; }
    public int TriggerId { get; set; }
    public DateTime Time { get; set; }
    public int DayOfMonth { get; set; }
    public List<DayOfWeek> Days { get; set; }
    public int Month { get; set; }
    public TimeSpan Interval { get; set; }
}
