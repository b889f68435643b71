namespace GALNOTO.REST.Service.Models
{
    /// <summary>
    /// Outcome of checking new KNX date/time settings (KnxDateTimeService.UpdateSettings); NONE means they were taken.
    /// </summary>
    public enum EUpdateKnxDateTimeResult
    {
        NONE,
        INTERVAL_TO_SHORT,
        MISSING_DATE_GROUP_ADDRESS,
        MISSING_TIME_GROUP_ADDRESS,
        GROUP_ADDRESS_TIME_IS_EQUAL_TO_DATE,
        GROUP_ADDRESS_DATE_MISMATCH_METRIC_LENGTH,
        GROUP_ADDRESS_TIME_MISMATCH_METRIC_LENGTH
    }
}
