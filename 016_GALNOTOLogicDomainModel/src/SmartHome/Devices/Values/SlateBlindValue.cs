/*
 * Adds an Angle to the state inherited from BlindValue, and ToString appends it after the base
 * class text.
 */
#nullable enable

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class SlateBlindValue : BlindValue
{
    public double Angle { get; set; }
    
    public override string? ToString()
    {
        return base.ToString() + $", Angle = {Angle}";
    }
}
