/*
 * Declares persistence for PluginInformation records keyed by Guid, per-device configurations,
 * stored device-creation requests and plugin connection requests.
 */
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface IPluginDeviceProvider
    {
        IEnumerable<PluginInformation> GetPlugins();
        PluginInformation SavePlugin(PluginInformation plugin);
        void UpdatePluginVersion(Guid pluginId, string version);
        void RemovePluginConnectionData(Guid pluginId);
        /// <summary>
        /// Takes the plugin id as a string, where the other calls use a Guid. The method returns
        /// void, so the list of device Guids comes back only through the out parameter.
        /// </summary>
        void RemovePlugin(string pluginId, out List<Guid> deviceList);
        PluginDeviceConfiguration GetDeviceConfiguration(PluginDevice device);
        IEnumerable<PluginDeviceConfiguration> GetDeviceConfigurations();
        IEnumerable<CreatePluginDeviceRequest> GetDeviceCreateRequests();
        bool IsPanelDeviceExists(Guid panelId, EDeviceType deviceType, int currentProjectId);
        void UpdatePluginConnectRequest(ConnectPluginRequest connectionData);
        IEnumerable<ConnectPluginRequest> PluginConnectRequests();
    }
}
