/*
 * Works out the sunrise and sunset for the date of DateTime.Now at the inherited coordinates,
 * using the Innovative.SolarCalculator library. Both times are computed once in the constructor
 * and are not refreshed afterwards, so a long-lived instance keeps the times of the day it was
 * built.
 */
using Innovative.Geometry;
using Innovative.SolarCalculator;

namespace GALNOTO.Logic.Domain.Model.Checks;

public partial class DayCheck : DayNightCheck
{
    public DayCheck(double longitude, double latitude)
        : base(ECheckType.Day, longitude, latitude)
    {
        // The base constructor has already set Latitude and Longitude, so both calculations use
        // the caller's coordinates.
        StartOfTheDay = CalculateNextSunrise();
        EndOfTheDay = CalculateNextSunset();
    }

    public DateTime StartOfTheDay { get; private set; }

    public DateTime EndOfTheDay { get; private set; }

    private DateTime CalculateNextSunrise()
    {
        SolarTimes solarTimes =
            new(DateTime.Now, new Angle(Latitude), new Angle(Longitude));
        return solarTimes.Sunrise;
    }

    private DateTime CalculateNextSunset()
    {
        SolarTimes solarTimes =
            new(DateTime.Now, new Angle(Latitude), new Angle(Longitude));
        return solarTimes.Sunset;
    }

    public override string ToString() =>
        base.ToString() +
        $"Start of the day: {StartOfTheDay}\n" +
        $"End of the day: {EndOfTheDay}";
}
