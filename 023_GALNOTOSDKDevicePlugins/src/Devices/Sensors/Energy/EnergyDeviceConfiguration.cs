/*
 * Configuration for an energy sensor that adds an energy unit choice to the sensor settings and
 * fixes DeviceType to EnergySensor in the constructor.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Energy;

public class EnergyDeviceConfiguration
  : SensorDeviceConfiguration
{
  [Translation("en", "Unit")]
  [Translation("de", "Einheit")]
  [Translation("fr", "Unité")]
  public EEnergyUnit EnergyUnit { set; get; }

  public EnergyDeviceConfiguration()
  {
    this.DeviceType = EDeviceType.EnergySensor;
  }
}
