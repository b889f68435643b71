/*
 * Carries a plugin wind speed sensor's reading and unit on top of the plugin sensor base. The
 * parameterless constructor leaves Value null.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class PluginWindSpeedDTO : PluginSensorDTO
  {
    public PluginWindSpeedDTO()
    { }

    public PluginWindSpeedDTO(PluginWindSpeedSensor device)
        : base(device)
    {
      Value = device.Value;
      WindSpeedUnit = device.WindSpeedUnit;
    }
    public EWindSpeedUnit WindSpeedUnit { get; set; }
  }
}
