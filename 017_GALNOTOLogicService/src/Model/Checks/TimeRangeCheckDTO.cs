/*
 * Check holding a time range bounded by the StartOfRange and EndOfRange TimeSpans.
 */
namespace GALNOTO.Logic.Service.Model.Checks;

public class TimeRangeCheckDTO : CheckDTO
{
    public TimeSpan StartOfRange { get; set; }

    public TimeSpan EndOfRange { get; set; }
}
