namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

/// <summary>
/// Class represents values of a Devices of the type Energy Monitoring
/// </summary>
public class EnergyMonitoringValue : IDeviceValue
{
    /// <summary>
    /// Fields are independent doubles; nothing checks them against one another.
    /// </summary>
    public double PowerGrid { get; set; }

    public double PowerProduction { get; set; }

    public double PowerStorage { get; set; }

    public double StateOfCharge { get; set; }

    public double PowerChargingStation { get; set; }

    public double Consumption { get; set; }

    public double SelfSufficiency { get; set; }
}
