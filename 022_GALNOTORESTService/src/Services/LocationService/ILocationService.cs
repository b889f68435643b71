/*
 * Location contract whose three asynchronous calls each return a RestClientResponse wrapping a
 * JObject. They cover city suggestions, a map token, and a city name looked up from a
 * latitude/longitude object.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using SkiaSharp;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.REST.Service.Services.LocationService
{
    public interface ILocationService
    {
        Task<RestClientResponse<JObject>> GetCitySuggestions(JObject CityName);

        Task<RestClientResponse<JObject>> GetAzureMapToken();

        Task<RestClientResponse<JObject>> GetCityName(JObject latLng);
    }
}
