/*
 * Schedule kinds for tasks; Onetime is an alias of DateTime, and DateTimeInterval is an alias of
 * DTL_Interval.
 */
namespace GALNOTO.MessageBus.Common.Models.ScheduledTask
{
    public enum EScheduleType
    {
        None,
        DateTime,
        Daily,
        Monthly,
        Yearly,
        Interval,
        DTL_Interval,
        Dayry,
        Onetime = DateTime,
        DateTimeInterval = DTL_Interval
    }
}
