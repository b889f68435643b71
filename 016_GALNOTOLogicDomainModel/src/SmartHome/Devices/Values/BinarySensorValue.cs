/*
 * Holds one integer binary-sensor reading and formats it as a single labelled line.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class BinarySensorValue : IDeviceValue
{
    public int BinaryValue { get; set; }

    public override string ToString()
    {
        return
            $"BinaryValue: {BinaryValue}\n";
    }
}
