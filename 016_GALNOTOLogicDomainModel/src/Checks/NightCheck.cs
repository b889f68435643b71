/*
 * Treats night as the negation of day: an inner DayCheck built with the same coordinates does the
 * work. ToString shows that DayCheck's sunrise and sunset times.
 */
namespace GALNOTO.Logic.Domain.Model.Checks;

public class NightCheck : DayNightCheck
{
    private readonly DayCheck _dayCheck;

    public NightCheck(double longitude, double latitude)
        : base(ECheckType.Night, longitude, latitude) =>
        _dayCheck = new DayCheck(longitude, latitude);

    public override async Task<bool> IsPassing() =>
        !await _dayCheck.IsPassing();

    public override string ToString() =>
        base.ToString() +
        $"Start of the night: {_dayCheck.StartOfTheDay}\n" +
        $"End of the night: {_dayCheck.EndOfTheDay}";
}
