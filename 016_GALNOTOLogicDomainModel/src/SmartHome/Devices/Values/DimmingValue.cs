/*
 * Holds the on state, brightness and colour temperature of a dimming device and formats each as a
 * labelled line in declaration order.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class DimmingValue : IDeviceValue
{
    public bool IsOn { get; set; }
    public double Brightness { get; set; }
    public double ColourTemperature { get; set; }

    public override string ToString()
    {
        return
            $"IsOn: {IsOn}\n" +
            $"Brightness: {Brightness}\n" +
            $"ColourTemperature: {ColourTemperature}\n";
    }
}
