/*
 * Carries a single numeric sensor reading, which is 0 until set.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.Sensors.Energy;

public class EnergySensorValue
{
  public double Figure { get; set; }
}
