/*
 * Extends the RGB light state with a White dimming value, appended after the base class text in
 * ToString.
 */
#nullable enable

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class RGBWLightValue : RGBLightValue
{
    public DimmingValue White { get; set; }
    
    public override string? ToString()
    {
        return base.ToString() + $", White = {White}";
    }
}
