/*
 * Carries one temperature reading as a double IDeviceValue, and ToString shows it together with
 * the type name.
 */
#nullable enable

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class TemperatureSensorValue : IDeviceValue
{
    public double Temperature { get; set; }

    public override string? ToString()
    {
        return $"TemperatureSensorValue(Temperature = {Temperature}";
    }
}
