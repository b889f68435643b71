using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices;

/// <summary>
/// Pressure datapoint type (dpt).
/// </summary>
public enum EPressureDPTSensorType : int
{
    /// <summary>values type float 2 bytes.</summary>
    [Translation("en", "2 bytes")]
    [Translation("de", "2 bytes")]
    [Translation("fr", "2 bytes")]
    Two_bytes = 0,
    /// <summary>values type float 4 bytes.</summary>
    [Translation("en", "4 bytes")]
    [Translation("de", "4 bytes")]
    [Translation("fr", "4 bytes")]
    Four_bytes = 1,
}
