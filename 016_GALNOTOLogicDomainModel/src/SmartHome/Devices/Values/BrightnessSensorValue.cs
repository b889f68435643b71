/*
 * Holds one brightness reading and formats it as a single labelled, newline-terminated line.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class BrightnessSensorValue : IDeviceValue
{
    public double Brightness { get; set; }

    public override string ToString()
    {
        return
            $"Brightness: {Brightness}\n";
    }
}
