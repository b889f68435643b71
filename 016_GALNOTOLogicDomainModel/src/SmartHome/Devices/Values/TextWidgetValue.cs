/*
 * Carries a nullable text string as an IDeviceValue, with no ToString override.
 */
#nullable enable

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class TextWidgetValue : IDeviceValue
{
    public string? TextValue { get; set; }
}
