/*
 * Carries a single on/off state as an IDeviceValue, and ToString reports IsOn.
 */
#nullable enable

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class SwitchValue : IDeviceValue
{
    public bool IsOn { get; set; }
    
    public override string? ToString()
    {
        return $"SwitchValue(IsOn = {IsOn}";
    }
}
