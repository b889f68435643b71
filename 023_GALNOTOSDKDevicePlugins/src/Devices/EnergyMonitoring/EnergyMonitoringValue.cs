/*
 * Plain mutable holder for seven readings, all doubles that stay 0 until set; their units match
 * the configuration labels, kW or percent.
 */
namespace GALNOTO.SDK.DevicePlugins.Devices.EnergyMonitoring;

public class EnergyMonitoringValue
{
  public double PowerGrid { get; set; }

  public double PowerProduction { get; set; }

  public double PowerStorage { get; set; }

  public double StateOfCharge { get; set; }

  public double PowerChargingStation { get; set; }

  public double Consumption { get; set; }

  public double SelfSufficiency { get; set; }
}
