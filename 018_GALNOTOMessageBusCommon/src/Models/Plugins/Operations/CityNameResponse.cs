/*
 * Response carrying a city name, set by the constructor or later.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations;

public class CityNameResponse
{
    public CityNameResponse(string city) => City = city;

    public string City { get; set; }
}
