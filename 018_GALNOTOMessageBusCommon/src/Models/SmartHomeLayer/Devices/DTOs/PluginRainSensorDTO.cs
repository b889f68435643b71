/*
 * Carries a plugin rain sensor's state, using the rain value model from the KNX value namespace.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
  public class PluginRainSensorDTO : PluginSensorDTO
  {
    /// <summary>
    /// Seeds an empty RainSensorValue so that Value is not null before anything assigns it.
    /// </summary>
    public PluginRainSensorDTO()
    {
      Value = new RainSensorValue();
    }

    public PluginRainSensorDTO(PluginRainSensor device)
        : base(device)
    {
      Value = device.Value;
    }
  }
}
