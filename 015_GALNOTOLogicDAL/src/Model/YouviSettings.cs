/*
 * Settings row holding a city name and its longitude and latitude.
 */
namespace GALNOTO.Logic.DAL.Model;

public class YouviSettings
{
    public int Id { get; set; }
    public string CityName { get; set; }
    public double Longitude { get; set; }
    public double Latitude { get; set; }
}
