using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices;

/// <summary>
/// The unit for a device the current noise value.
/// </summary>
public enum ENoiseSensorUnit
{
    /// <summary>w/m²</summary>
    [Translation("en", "w/m²")]
    [Translation("de", "w/m²")]
    [Translation("fr", "w/m²")]
    WPerm2,
    /// <summary>dB</summary>
    [Translation("en", "dB")]
    [Translation("de", "dB")]
    [Translation("fr", "dB")]
    dB,
}
