// SDK core, missing from the first commit: written from what 024 and 007 call.
namespace GALNOTO.SDK.DevicePlugins;

/// <summary>
/// Base of a device plugin: the connector creates the single subclass found in the plugin's
/// assembly, calls Configure, then builds the configuration.
/// </summary>
public abstract class YouviPlugin : IDisposable
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public Version Version { get; set; }

    public bool IsDebug { get; set; }

    public PluginConfiguration Configuration { get; set; }

    public abstract void Configure(PluginConfiguration options);

    public virtual void Dispose()
    {
    }
}
