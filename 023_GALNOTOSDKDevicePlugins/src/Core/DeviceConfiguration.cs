// SDK core, missing from the first commit: written from what 024 and 007 call.
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices;

/// <summary>
/// Settings of one device; the connector fills them from the core's JSON by property name.
/// </summary>
public class DeviceConfiguration
{
    [HiddenProperty]
    public Guid Id { get; set; }

    [Translation("en", "Name")]
    [Translation("de", "Name")]
    [Translation("fr", "Nom")]
    public string Name { get; set; }

    public int? IconId { get; set; }

    [HiddenProperty]
    public EDeviceType DeviceType { get; set; }
}

/// <summary>Settings shared by all sensors.</summary>
public class SensorDeviceConfiguration : DeviceConfiguration
{
}
