/*
 * Carries a KNX weather station with the same fields as the plugin version. The wind speed unit
 * and the city are copied from the station.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class SimpleKnxWeatherStationDTO : SmartHomeDeviceDTO
  {
    /// <summary>
    /// Left at the enum's default value, because unlike the plugin DTOs no family is assigned here.
    /// </summary>
    public EDeviceFamily DeviceFamilyType;

    public SimpleKnxWeatherStationDTO()
    {
      Value = new WeatherStationValue();
    }

    public SimpleKnxWeatherStationDTO(KnxWeatherStation weatherStation)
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
