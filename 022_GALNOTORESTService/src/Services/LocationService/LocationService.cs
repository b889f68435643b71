/*
 * Forwards location requests to a remote service through an encrypting REST client and returns its
 * responses unchanged. Each call logs any exception and then rethrows it, so callers still see the
 * failure.
 */
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.RestClient;
using TaldaLor.Crypto.Common.Models;
using System.Threading.Tasks;
using System;
using Newtonsoft.Json.Linq;
using GALNOTO.Database.DAL;
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.LocationService
{
    public class LocationService : ILocationService
    {
        private static readonly LogManagerFactory logger = LogManager.GetLogger<LocationService>();
        private RestClientCrypto RestClientCrypto { get; }

        public LocationService(RestClientCryptoContainer restClientCryptoContainer)
        {
            // The client is looked up once by the name "LocationService" and reused for every
            // request.
            RestClientCrypto = restClientCryptoContainer.Instance("LocationService");
        }
        
        public async Task<RestClientResponse<JObject?>> GetAzureMapToken()
        {
            try
            {
                // A GET with no body, so the token call needs no input from the caller.
                return await RestClientCrypto.Get<JObject?>("Marker/GetToken");
            }
            catch (Exception ex)
            {
                logger.Error(ex.ToString());
                throw;
            }
        }

        public async Task<RestClientResponse<JObject?>> GetCityName(JObject latLng)
        {
            try
            {
                // The caller's coordinates object is sent as the POST body exactly as given, with
                // no checks made here.
                return await RestClientCrypto.Post<JObject?>("Marker/GetCityNameByLatLong", latLng);
            }
            catch (Exception ex)
            {
                // Unlike the other two methods, this logs a fixed label together with the
                // exception object instead of the exception's string form.
                logger.Error("GetCityName", ex);
                throw;
            }
        }

        public async Task<RestClientResponse<JObject?>> GetCitySuggestions(JObject CityName)
        {
            try
            {
                return await RestClientCrypto.Post<JObject?>("Marker/GetCitySuggestions", CityName);
            }
            catch (Exception ex)
            {
                logger.Error(ex.ToString());
                throw;
            }
        }
    }
}
