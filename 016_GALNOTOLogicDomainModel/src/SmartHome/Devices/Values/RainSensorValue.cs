/*
 * Carries one rain amount reading as a double IDeviceValue, and ToString shows it with the type
 * name.
 */
#nullable enable

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class RainSensorValue : IDeviceValue
{
    public double RainAmount { get; set; }
    
    public override string? ToString()
    {
        return $"RainSensorValue(RainAmount = {RainAmount}";
    }
}
