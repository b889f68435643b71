/*
 * Holds a blind's position and an optional moving flag, and ToString prints a null flag as an
 * empty value.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class BlindValue : IDeviceValue
{
    public double Position { get; set; }
    public bool? IsMoving { get; set; }

    public override string ToString()
    {
        return
            $"Position: {Position}\n" +
            $"IsMoving: {IsMoving}\n";
    }
}
