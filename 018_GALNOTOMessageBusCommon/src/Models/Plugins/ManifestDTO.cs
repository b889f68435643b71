using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins;

/// <summary>
/// Describes a plugin package: its identity, name, version and the library file that holds its
/// code.
/// </summary>
public class ManifestDTO
{
    /// <summary>
    /// Guid to identify plugin (same as source code project guid)
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// Name of the plugin
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// plugin version number
    /// </summary>
    public Version Version { get; set; }

    /// <summary>
    /// Name of the source distributed library
    /// </summary>
    public string SourceDll { get; set; }
}
