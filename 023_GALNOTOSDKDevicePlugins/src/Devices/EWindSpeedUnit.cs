using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices;

/// <summary>
/// Wind speed units.
/// </summary>
public enum EWindSpeedUnit
{
    /// <summary>Meters per second</summary>
    [Translation("en", "m/s")]
    [Translation("de", "m/s")]
    [Translation("fr", "m/s")]
    MPerS,
    /// <summary>Kilometers per hour</summary>
    [Translation("en", "km/h")]
    [Translation("de", "km/h")]
    [Translation("fr", "km/h")]
    KmPerH,
    /// <summary>Knots</summary>
    [Translation("en", "Knots")]
    [Translation("de", "Knots")]
    [Translation("fr", "Knots")]
    Knots
}
