/*
 * Abstract base that holds the longitude and latitude used by the day and night checks; subclasses
 * supply IsPassing.
 */
namespace GALNOTO.Logic.Domain.Model.Checks;

public abstract class DayNightCheck : Check
{
    public DayNightCheck(ECheckType type, double longitude, double latitude)
        : base(type)
    {
        Longitude = longitude;
        Latitude = latitude;
    }

    public double Longitude { get; set; }
    public double Latitude { get; set; }
}
