/*
 * Holds a plugin's id, name, version and source DLL, each set by property.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.DTOs;

public class ManifestDTO
{
    public Guid Id { get; set; }

    public string? Name { get; set; }

    public Version? Version { get; set; }

    public string? SourceDll { get; set; }
}
