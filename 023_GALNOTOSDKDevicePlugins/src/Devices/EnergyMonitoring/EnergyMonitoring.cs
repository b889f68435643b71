/*
 * Abstract energy-monitoring device base that holds one EnergyMonitoringValue snapshot, which only
 * code in this assembly can replace through the internal setter.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.EnergyMonitoring;

public abstract class EnergyMonitoring : 
  SmartHomeDevice
{
  private EnergyMonitoringValue _value = new();
  public EnergyMonitoringValue Value
  {
    get => _value;
    internal set => _value = value; 
  }

  public EnergyMonitoring(EnergyMonitoringDeviceConfiguration configuration) : 
    base(configuration)
  { }
}
