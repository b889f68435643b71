/*
 * Fetches current weather for the city of each weather-station device in the current project and
 * pushes it into those stations, and forwards historical-data queries; both go through the REST
 * client registered as "WEATHER". A timer started in the constructor runs the refresh at once and
 * then every two minutes. Stations are grouped by city, so each city is requested once per pass.
 * Failures are logged and become empty results, except that a city-not-found error skips only that
 * city's group.
 */
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.RestClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.ConstrainedExecution;
using System.Threading;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using GALNOTO.REST.Service.Services.Project;

namespace GALNOTO.REST.Service.Services.WeatherService
{
  public partial class WeatherService : IWeatherService
  {
    private static readonly LogManagerFactory _logger = LogManager.GetLogger<WeatherService>();
    private RestClientCrypto restClient;
    private IProjectsService _projectService;
    /// <summary>
    /// Kept in a field so the timer stays referenced for the service's lifetime; an unreferenced
    /// System.Threading.Timer can be garbage-collected and stop firing.
    /// </summary>
    private Timer _weatherUpdateTimer;
    private const int DEFAULT_CHART_INTERVAL = 3;

    public WeatherService(RestClientCryptoContainer restContainer, IProjectsService projectsService) : base()
    {
      restClient = restContainer.Instance("WEATHER");
      _projectService = projectsService;

      // A due time of zero makes the first refresh run immediately on a thread-pool thread, then
      // every two minutes after that.
      _weatherUpdateTimer = new Timer(WeatherUpdateCallback, null, TimeSpan.Zero, TimeSpan.FromMinutes(2));
    }

    private void WeatherUpdateCallback(object? state)
    {
      // The task is discarded because the timer callback is synchronous;
      // PopulateWeatherMissingValues catches its own exceptions, so none go unobserved.
      _ = PopulateWeatherMissingValues();
    }

    /// <summary>
    /// Sends the range and options as string query values, with dates in a fixed year-month-day
    /// 24-hour pattern. It returns an empty list on a non-success response or any exception, so
    /// callers cannot tell "no data" from a failure.
    /// </summary>
    public async Task<List<HistoryDataDTO>> GetHistoricalData(string city, DateTime from, DateTime to, bool isYearly, int interval = 24)
    {
      _logger.Info("Called GetHistoricalData");
      try
      {
        var historyDataRequest = new Dictionary<string, string>();
        historyDataRequest.Add("isYearly", isYearly.ToString());
        historyDataRequest.Add("city", city);
        historyDataRequest.Add("to", to.ToString("yyyy-MM-dd HH:mm:ss"));
        historyDataRequest.Add("from", from.ToString("yyyy-MM-dd HH:mm:ss"));
        historyDataRequest.Add("interval", interval.ToString());
        var getHistoryDataRequest = restClient.Get<List<HistoryDataDTO>>("CONSUMER_HistoryData", default(TimeSpan?), historyDataRequest);
        var historyData = await getHistoryDataRequest;

        if (historyData.IsSuccess)
          return historyData.Body;

        return new List<HistoryDataDTO>();
      }
      catch (Exception ex)
      {
        _logger.Error($"Weather Service GetHistoricalData IN ERROR -> {ex}");
        return new List<HistoryDataDTO>();
      }
    }

    public async Task InitializeWeatherValues(IWeatherStation weatherStation)
    {
      try
      {
        // Stations without a city are left untouched, and any exception from the fetch or the
        // update is swallowed without logging here.
        if (string.IsNullOrEmpty(weatherStation.GetCityName()))
          return;

        var weatherData = await GetWeatherInformation(weatherStation.GetCityName());
        UpdateWeatherStationValue(weatherStation, weatherData);
      }
      catch { }
    }


    /// <summary>
    /// Returns an empty Weather for a blank city or a non-404 failure and throws ArgumentException
    /// for a 404; the catch logs every exception and rethrows it.
    /// </summary>
    private async Task<Weather> GetWeatherInformation(string? city)
    {
      try
      {
        if (string.IsNullOrEmpty(city))
          return new Weather();

        var weatherRequest = new Dictionary<string, string>();
        // Trimmed and lowercased, so "Paris " and "paris" produce the same request.
        weatherRequest.Add("city", city.Trim().ToLower());
        var weatherResponse = restClient.Get<Weather>("CONSUMER_OpenWeatherCity", default(TimeSpan?), weatherRequest);
        var weatherResult = await weatherResponse;

        if (weatherResult.IsSuccess)
          return weatherResult.Body;

        if(!weatherResult.IsSuccess && weatherResult.StatusCode == HttpStatusCode.NotFound)
        {
          // This is logged and rethrown by the catch below. In PopulateWeatherMissingValues it
          // skips only this city group, and the remaining groups are still refreshed.
          throw new ArgumentException("City: " + city + "could not be found by OpenWeatherApi");
        }
        return new Weather();
      }
      catch (Exception ex)
      {
        _logger.Error($"Weather Service GetWeatherInformation IN ERROR -> {ex}");
        throw;
      }
    }

    private async Task PopulateWeatherMissingValues()
    {
      try
      {
        // Grouping uses the raw city name, case-sensitive and untrimmed, and there is one weather
        // request per distinct name.
        var groupedWeatherStations = _projectService.Current.SmartHomeDevices.Values
            .OfType<IWeatherStation>()
            .GroupBy(x => x.GetCityName());

        foreach (var weatherstationGroup in groupedWeatherStations)
        {
          if (string.IsNullOrEmpty(weatherstationGroup.Key))
          {
            _logger.Warn("WeatherStation without city cannot be refreshed");
            continue;
          }

          // Ascending order picks the station refreshed longest ago, so the whole group is judged
          // by its stalest member.
          var lastUpdatedWeatherStation = weatherstationGroup.OrderBy(x=> x.Value.LastRefresh).FirstOrDefault();

          if (lastUpdatedWeatherStation == null)
          {
            _logger.Warn($"WeatherStation with city: {weatherstationGroup.Key} has no last value refreshed");
            continue;
          }

          TimeSpan durationSinceLastUpdate = DateTime.Now - lastUpdatedWeatherStation.Value.LastRefresh;
          

            //within 5 hours of the last refresh, only update when sunrise or sunset has passed since the observation
            if (durationSinceLastUpdate.TotalHours <= 5)
            {
              // Example: observation 06:00, sunrise 06:30, 45 minutes since the last refresh gives
              // 06:45 > 06:30, so sunrise counts as passed and the group refreshes early. After
              // more than five hours the group always refreshes.
              var sunrisePassed = lastUpdatedWeatherStation.Value.SunriseTime > lastUpdatedWeatherStation.Value.ObservationTimeLocal &&
                  lastUpdatedWeatherStation.Value.ObservationTimeLocal.Add(durationSinceLastUpdate) > lastUpdatedWeatherStation.Value.SunriseTime;

              var sunsetPassed = lastUpdatedWeatherStation.Value.SunsetTime > lastUpdatedWeatherStation.Value.ObservationTimeLocal &&
                  lastUpdatedWeatherStation.Value.ObservationTimeLocal.Add(durationSinceLastUpdate) > lastUpdatedWeatherStation.Value.SunsetTime;

              if (!sunrisePassed && !sunsetPassed)
                {
                    continue;
                }
            }

          var getWeatherInformation = GetWeatherInformation(weatherstationGroup.Key);
          Weather weather;
          try
          {
            // Only ArgumentException skips a single group. Any other exception rethrown by
            // GetWeatherInformation leaves the loop and is logged by the outer catch, so the
            // remaining groups wait for the next tick.
            weather = await getWeatherInformation;
          }
          catch (ArgumentException)
          {
            // Already logged by GetWeatherInformation; continue with the other city groups.
            continue;
          }
          // Every station in the group gets the same Weather, including an empty one returned for
          // a non-404 failure.
          foreach (var value in weatherstationGroup)
          {
            UpdateWeatherStationValue(value, weather);
          }
        } 
      }
      catch (Exception ex)
      {
        _logger.Error("Weather Service InitializeWeatherMissingValues IN ERROR -> ", ex);
      }
    }

    /// <summary>
    /// Normalises to metres per second: 36 km/h gives 10 and 22.37 mph gives 10. Metres per second
    /// and any unlisted unit pass through unchanged, and the result is never null despite the
    /// nullable type.
    /// </summary>
    private Double? ConvertWindSpeed(Double windSpeed, EWindSpeedUnit unit)
    {
      switch (unit)
      {
        case EWindSpeedUnit.METER_PER_SECOND:
          return windSpeed;

        case EWindSpeedUnit.KILOMETER_PER_HOUR:
          return windSpeed / 3.6;

        case EWindSpeedUnit.MILES_PER_HOUR:
          return windSpeed / 2.237;

        default:
          return windSpeed;
      }
    }
  }
}
