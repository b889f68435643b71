using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.REST.Service.Services.WeatherService
{
    /// <summary>
    /// Answer of the weather service (named client "WEATHER", route CONSUMER_OpenWeatherCity) for
    /// one city; declared in no file of the repository: the values WeatherService writes onto the
    /// weather stations.
    /// </summary>
    public class Weather
    {
        public double? Temperature { get; set; }
        public double? Humidity { get; set; }
        public double? WindSpeed { get; set; }
        public EWindSpeedUnit WindSpeedUnit { get; set; } = EWindSpeedUnit.METER_PER_SECOND;
        public string WindDirection { get; set; }
        public int IconCode { get; set; }
        public bool IsDay { get; set; } = true;
        public DateTime ObservationTimeLocal { get; set; }
        public DateTime SunriseTime { get; set; }
        public DateTime SunsetTime { get; set; }
        public Forecast Tomorrow { get; set; }
        public Forecast NextTwoDays { get; set; }
        public Forecast NextThreeDays { get; set; }
    }

    public partial class WeatherService
    {
        /// <summary>
        /// Named by the pieces but declared in none: writes a city's weather onto one station (wind
        /// speed in m/s) and raises its value change. An empty answer leaves the values unset.
        /// </summary>
        private void UpdateWeatherStationValue(IWeatherStation weatherStation, Weather weather)
        {
            var value = weatherStation.Value;
            value.Temperature = weather.Temperature;
            value.Humidity = weather.Humidity;
            value.WindSpeed = weather.WindSpeed.HasValue ? ConvertWindSpeed(weather.WindSpeed.Value, weather.WindSpeedUnit) : null;
            value.WindDirection = weather.WindDirection;
            value.CurrentIconCode = weather.IconCode;
            value.IsDay = weather.IsDay;
            value.ObservationTimeLocal = weather.ObservationTimeLocal;
            value.SunriseTime = weather.SunriseTime;
            value.SunsetTime = weather.SunsetTime;
            value.Tomorrow = weather.Tomorrow ?? value.Tomorrow;
            value.NextTwoDays = weather.NextTwoDays ?? value.NextTwoDays;
            value.NextThreeDays = weather.NextThreeDays ?? value.NextThreeDays;
            value.LastRefresh = DateTime.Now;
            weatherStation.OnValueChanged(nameof(IWeatherStation.Value));
        }
    }
}
