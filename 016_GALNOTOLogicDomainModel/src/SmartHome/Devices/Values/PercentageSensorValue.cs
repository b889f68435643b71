/*
 * Carries a single integer percentage reading as an IDeviceValue, and ToString reports it with the
 * type name.
 */
#nullable enable

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class PercentageSensorValue : IDeviceValue
{
    public int Percentage { get; set; }
    
    public override string? ToString()
    {
        return $"PercentageSensorValue(Percentage = {Percentage}";
    }
}
