/*
 * Copies a KnxWeatherStation into a transfer object. This covers the group addresses of its
 * temperature, wind, humidity and wind direction feedback datapoints, plus its city, wind speed
 * unit and current value.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class WeatherStationDTO : SmartHomeDeviceDTO
    {

        public EDeviceFamily DeviceFamilyType;

        /// <summary>
        /// Starts Value as an empty WeatherStationValue; the four addresses and City stay null.
        /// </summary>
        public WeatherStationDTO() { Value = new WeatherStationValue(); }
        public WeatherStationDTO(KnxWeatherStation weatherStation) : base(weatherStation)
        {
            // Each feedback datapoint is optional. The if checks give the same result as ?. would:
            // the address stays null when its datapoint is missing.
            if (weatherStation.TemperatureFeedback != null) TemperatureAddress = weatherStation.TemperatureFeedback.GroupAddress;
            if (weatherStation.WindFeedback != null) WindAddress = weatherStation.WindFeedback.GroupAddress;
            if (weatherStation.HumidityFeedback != null) HumidityAddress = weatherStation.HumidityFeedback.GroupAddress;
            if (weatherStation.WindDirectionFeedback != null) WindDirectionAddress = weatherStation.WindDirectionFeedback.GroupAddress;
            City = weatherStation.City;
            WindSpeedUnit = weatherStation.WindSpeedUnit;
            Value = weatherStation.Value;
        }

        public string TemperatureAddress { get; set; }
        public string WindAddress { get; set; }
        public string HumidityAddress { get; set; }
        public string WindDirectionAddress { get; set; }
        public string City { get; set; }
        public EWindSpeedUnit WindSpeedUnit { get; set; }
    }
}
