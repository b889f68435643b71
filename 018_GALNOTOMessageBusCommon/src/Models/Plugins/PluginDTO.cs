using System;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Plugins;

public class PluginDTO
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public bool IsConnected { get; set; }

    public bool IsDebug { get; set; }

    /// <summary>
    /// If true, TaldaLor.API.Model.PluginsConfigurationModel.DiscoverDevices(Guid pluginId)
    /// provides us a list of devices / device configurations.
    /// </summary>
    public bool IsDiscoverySupported { get; set; }

    /// <summary>
    /// If true, user can create device from ui by using a general JObject dialog
    /// </summary>
    public bool IsManuallyCreationSupported { get; set; }

    /// <summary>
    /// Device types this plugin can register, each with the properties a device of that type
    /// carries.
    /// </summary>
    public IEnumerable<DeviceRegistrationDTO> RegisteredDevices { get; set; }

    /// <summary>
    /// Connection settings and auth type the plugin expects before it can connect.
    /// </summary>
    public ConnectionParametersDTO Connection { get; set; }

    public Version Version { get; set; }
}
