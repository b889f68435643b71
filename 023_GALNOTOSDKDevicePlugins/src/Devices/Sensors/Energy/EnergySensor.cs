/*
 * Abstract energy sensor base holding one EnergySensorValue; only code inside this assembly can
 * swap the whole value object, through the internal setter.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Energy;

public abstract class EnergySensor(EnergyDeviceConfiguration deviceConfiguartion)
  : SmartHomeDevice(deviceConfiguartion)
{
  private EnergySensorValue _value = new();
  public EnergySensorValue Value
  {
    get => _value;
    internal set => _value = value;
  }
}
