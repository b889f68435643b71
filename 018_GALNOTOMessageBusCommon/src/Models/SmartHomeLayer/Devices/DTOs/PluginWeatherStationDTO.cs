/*
 * Carries a plugin weather station: the shared device fields, its weather value, the wind speed
 * unit its readings use and its city, all copied from the station object.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginWeatherStationDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.Plugin;

        /// <summary>
        /// Seeds an empty WeatherStationValue so that Value starts non-null.
        /// </summary>
        public PluginWeatherStationDTO()
        {
            Value = new WeatherStationValue();
        }
        public PluginWeatherStationDTO(PluginWeatherStation weatherStation)
            : base(weatherStation)
        {
            Value = weatherStation.Value;
            WindSpeedUnit = weatherStation.WindSpeedUnit;
            City = weatherStation.City;
        }

        public EWindSpeedUnit WindSpeedUnit { get; set; }

        public string City { get; set; }
    }
}
