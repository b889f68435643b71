/*
 * Carries one pressure reading as a double IDeviceValue, and ToString shows it with the type name.
 */
#nullable enable

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class PressureSensorValue : IDeviceValue
{
    public double Pressure { get; set; }
    
    public override string? ToString()
    {
        return $"PressureSensorValue(Pressure = {Pressure}";
    }
}
