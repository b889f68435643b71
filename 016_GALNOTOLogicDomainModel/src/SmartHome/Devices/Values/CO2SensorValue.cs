/*
 * Holds one CO2 level reading and formats it as a single labelled, newline-terminated line.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class CO2SensorValue : IDeviceValue
{
    public double CO2Level { get; set; }

    public override string ToString()
    {
        return
            $"CO2Level: {CO2Level}\n";
    }
}
