/*
 * Describes a colour light's state as an IDeviceValue: on/off, brightness, colour and a separate
 * white brightness. RGBWLightValue builds on it.
 */
#nullable enable
using System.Drawing;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class RGBLightValue : IDeviceValue
{
    public bool IsOn { get; set; }
    public double Brightness { get; set; }
    /// <summary>
    /// When serialized with Newtonsoft.Json, Color is read and written through RGBColorConverter,
    /// so its JSON form depends on that converter.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(RGBColorConverter))]
    public Color Color { get; set; }
    public double WhiteBrightness { get; set; }

    public override string? ToString()
    {
        return $"RGBLightValue(IsOn = {IsOn}, Brightness = {Brightness}, Color = {Color}";
    }
}
