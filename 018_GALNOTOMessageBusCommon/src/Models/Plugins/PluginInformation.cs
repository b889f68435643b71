using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins
{
    /// <summary>
    /// An installed device plugin: its id, name, where its manifest lies, the connection data it was
    /// given and its version.
    /// </summary>
    public class PluginInformation
    {
        public PluginInformation() { }

        public PluginInformation(Guid pluginId, string name, string manifestLocation, string connectionData, Version version)
        {
            PluginId = pluginId;
            Name = name;
            ManifestLocation = manifestLocation;
            ConnectionData = connectionData;
            Version = version;
        }

        /// <summary>An imported plugin as the plugin service loaded it, with the manifest it was loaded from.</summary>
        public PluginInformation(PluginDTO plugin, string manifestLocation)
            : this(plugin.Id, plugin.Name, manifestLocation, null, plugin.Version)
        {
        }

        public Guid PluginId { get; set; }

        public string Name { get; set; }

        public string ManifestLocation { get; set; }

        public string ConnectionData { get; set; }

        public Version Version { get; set; }
    }
}
