/*
 * Reads and writes plugin records and plugin-backed smart-home devices, opening a new
 * YouviEntities context in each call. A device's configuration is kept as JSON in its plugin setup
 * row and is read back either as a configuration or as a create request. Plugin connection data is
 * serialized to JSON, encrypted with SecureStringUtil before it is stored, and decrypted when
 * read. When GetPlugins finds a value that cannot be decrypted, it clears that value in the
 * database. RemovePlugin deletes either a plugin record or an external module configuration,
 * depending on whether the id parses as a GUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using TaldaLor.Common.Utils;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.LicenseManager;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public class PluginDeviceProvider : IPluginDeviceProvider
    {
        /// <summary>
        /// One static logger, shared by the instance methods and by the static helpers
        /// ConnectionDataDecrypt and RemovePluginConnectionData.
        /// </summary>
        private static readonly LogManagerFactory log =
            LogManager.GetLogger<PluginDeviceProvider>();

        public PluginDeviceConfiguration GetDeviceConfiguration(PluginDevice device)
        {
            log.Info($"Find device [{device.Id}] changes");
            using (var context = new YouviEntities())
            {
                // ToList loads every device and its setup into memory, so the Guid.Parse
                // comparison runs in LINQ to Objects. Parsed GUIDs compare by value, so a stored
                // string's letter case does not matter. A stored Guid that is not valid GUID text
                // makes Guid.Parse throw.
                var shlDevice = context.ShlDevices.Include(d => d.ShlPluginDeviceSetup)
                    .ToList()
                    .FirstOrDefault(d => Guid.Parse(d.Guid) == device.Id);

                // Null means either that no device has this id or that the device has no plugin
                // setup row.
                return shlDevice == null || shlDevice.ShlPluginDeviceSetup == null
                    ? null
                    : JsonConvert.DeserializeObject<PluginDeviceConfiguration>(shlDevice.ShlPluginDeviceSetup
                        .PluginConfiguration);
            }
        }

        public IEnumerable<PluginDeviceConfiguration> GetDeviceConfigurations()
        {
            var smartHomeDevices = QueryForPluginSmartHomeDevices();
            // Expects every plugin-family device to carry a setup row, because PluginConfiguration
            // is read without a null check.
            return smartHomeDevices.Select(d =>
                JsonConvert.DeserializeObject<PluginDeviceConfiguration>(d.ShlPluginDeviceSetup
                    .PluginConfiguration)).ToList();
        }


        public IEnumerable<CreatePluginDeviceRequest> GetDeviceCreateRequests()
        {
            var smartHomeDevices = QueryForPluginSmartHomeDevices();
            // Deserializes the same stored JSON as GetDeviceConfigurations, but into the
            // create-request shape.
            return smartHomeDevices.Select(d =>
                JsonConvert.DeserializeObject<CreatePluginDeviceRequest>(d.ShlPluginDeviceSetup
                    .PluginConfiguration)).ToList();
        }

        /// <summary>
        /// The Include and the ToList inside the using block make sure each setup is loaded before
        /// the context is disposed. Callers then read ShlPluginDeviceSetup from detached entities.
        /// </summary>
        private IEnumerable<ShlDevice> QueryForPluginSmartHomeDevices()
        {
            using (var context = new YouviEntities())
            {
                return context.ShlDevices.Where(d => d.ShlDeviceFamilyTypeId == (int)EDeviceFamily.Plugin).Include(d => d.ShlPluginDeviceSetup)
                    .ToList();
            }
        }

        public IEnumerable<PluginInformation> GetPlugins()
        {
            using (var context = new YouviEntities())
            {
                // The projection calls ConnectionDataDecrypt and new Version for each row. A bad
                // Version string throws. A decryption failure can write to the database through a
                // second context while this query is running.
                return context.PluginInformations.Select(d => new PluginInformation(
                    Guid.Parse(d.Guid),
                    d.Name,
                    d.Location,
                    ConnectionDataDecrypt(d.ConnectionData, d.Guid),
                    new Version(d.Version))).ToList();
            }
        }

        private static string ConnectionDataDecrypt(string connection, string pluginId)
        {
            string result;
            try
            {
                // Null or empty input gives an empty string without attempting decryption.
                // Otherwise the value is decrypted to a SecureString and then turned back into
                // plain text.
                result = string.IsNullOrEmpty(connection)
                    ? string.Empty
                    : SecureStringUtil.ToInsecureString(SecureStringUtil.DecryptString(connection));
            }
            catch (Exception ex)
            {
                log.Warn("can not decrypt connection data", ex);
                log.Info("removing stored connection data");
                // The bad value is cleared so that later reads skip it. Returning an empty string
                // keeps the plugin in the GetPlugins result.
                RemovePluginConnectionData(pluginId);
                result = string.Empty;
            }

            return result;
        }

        /// <summary>
        /// No connection data is stored here; UpdatePluginConnectRequest adds it later. The input
        /// object is returned unchanged.
        /// </summary>
        public PluginInformation SavePlugin(PluginInformation plugin)
        {
            using (var context = new YouviEntities())
            {
                context.PluginInformations.Add(new PluginInformationEntity()
                {
                    Name = plugin.Name,
                    Location = plugin.ManifestLocation,
                    Guid = plugin.PluginId.ToString(),
                    Version = plugin.Version.ToString()
                });
                context.SaveChanges();
                return plugin;
            }
        }

        public void UpdatePluginVersion(Guid pluginId, string version)
        {
            using (var context = new YouviEntities())
            {
                // The lookup compares the Guid's default lowercase string form. That is the same
                // form SavePlugin writes, so rows it created will match.
                PluginInformationEntity currentPlugin =
                    context.PluginInformations.FirstOrDefault(p => p.Guid == pluginId.ToString());
                // An unknown plugin id is ignored without any log entry.
                if (currentPlugin != null)
                {
                    currentPlugin.Version = version;
                    context.SaveChanges();
                }
            }
        }

        public void UpdatePluginConnectRequest(ConnectPluginRequest connectionData)
        {
            log.Info($"Updating connection information for plugin [{connectionData.PluginId}]");
            using (var context = new YouviEntities())
            {
                var currentPlugin =
                    context.PluginInformations.FirstOrDefault(p => p.Guid == connectionData.PluginId.ToString());
                if (currentPlugin != null)
                {
                    // The whole request is stored, not only its connection fields.
                    // PluginConnectRequests reverses this step to rebuild ConnectPluginRequest
                    // objects.
                    currentPlugin.ConnectionData =
                        SecureStringUtil.EncryptString(
                            SecureStringUtil.ToSecureString(JsonConvert.SerializeObject(connectionData)));
                    context.SaveChanges();
                }
                else
                {
                    log.Warn($"Plugin config [{connectionData.PluginId}] was not found in db");
                }
            }
        }

        /// <summary>
        /// deviceList stays null when no record matches, and also for an external module other than
        /// the two handled below. The caller receives the ids so it can deal with the devices that
        /// belonged to the removed plugin.
        /// </summary>
        public void RemovePlugin(string pluginId, out List<Guid> deviceList)
        {
            try
            {
                log.Info($"Removing plugin with id [{pluginId}]");
                using (var context = new YouviEntities())
                {
                    deviceList = null;
                    // Typed as object so that one Remove and SaveChanges path can handle both
                    // entity kinds.
                    object currentPlugin = null;
                    // An id in GUID form is treated as a plugin record; any other id is treated as
                    // an external module ApplicationId. The stored Guid is compared to pluginId
                    // exactly as given, so letter case and format must match.
                    if (Guid.TryParse(pluginId, out var guid))
                    {
                        currentPlugin =
                            context.PluginInformations.FirstOrDefault(p => p.Guid == pluginId);

                        if (currentPlugin != null)
                        {
                            // GetDeviceConfigurations opens its own context and loads every
                            // plugin-family device. The results are filtered in memory by
                            // comparing plugin id strings.
                            deviceList = GetDeviceConfigurations()
                                .Where(x => x.PluginId.ToString() == pluginId)
                                .Select(idContainer => idContainer.DeviceId)
                                .ToList();
                        }
                    }
                    else
                    {
                        currentPlugin = context.ExternalModulesConfiguration.FirstOrDefault(p =>
                            p.ApplicationId == pluginId);
                        if (currentPlugin != null)
                        {
                            // Only these two module ids produce a device list, and each one
                            // selects devices by a fixed ShlDeviceTypeId.
                            if (pluginId == "YOUVI.ExternalModules.KNX")
                            {
                                deviceList = context.ShlDevices.Where(d => d.ShlDeviceTypeId == 139).Select(d =>
                                    Guid.Parse(d.Guid)).ToList();
                            }
                            else if (pluginId == "YOUVI.ExternalModules.Loxone")
                            {
                                deviceList = context.ShlDevices.Where(d => d.ShlDeviceTypeId == 158).Select(d =>
                                    Guid.Parse(d.Guid)).ToList();
                            }
                        }
                    }


                    if (currentPlugin != null)
                    {
                        // DbContext.Remove(object) works out the entity type at runtime, so both
                        // kinds are deleted the same way.
                        context.Remove(currentPlugin);
                        context.SaveChanges();
                    }
                    else
                    {
                        log.Warn($"Plugin config with id [{pluginId}] was not found in db.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Callers see deviceList as null after a failure. The bare throw rethrows the
                // exception with its original stack trace.
                deviceList = null;
                log.Error($"Error in RemovePlugin :{ex.Message}");
                throw;
            }
        }

        /// <summary>
        /// This overload sets ConnectionData to null, while the private string overload sets it to
        /// an empty string. Both values count as "no data" in the IsNullOrEmpty checks.
        /// </summary>
        public void RemovePluginConnectionData(Guid pluginId)
        {
            log.Info($"Removing connection data information for plugin with id [{pluginId}]");
            using (var context = new YouviEntities())
            {
                PluginInformationEntity currentPlugin =
                    context.PluginInformations.FirstOrDefault(p => p.Guid == pluginId.ToString());
                if (currentPlugin != null)
                {
                    currentPlugin.ConnectionData = null;
                    context.SaveChanges();
                }
                else
                {
                    log.Warn($"Plugin config with id [{pluginId}] was not found in db.");
                }
            }
        }


        public IEnumerable<ConnectPluginRequest> PluginConnectRequests()
        {
            var result = new List<ConnectPluginRequest>();
            using (var context = new YouviEntities())
            {
                var pluginInformationEntities = context.PluginInformations;

                // The DbSet is enumerated while the context is still open.
                foreach (var pluginInformationEntity in pluginInformationEntities)
                {
                    // Rows without connection data are skipped. The result holds one request for
                    // each plugin that has stored data.
                    if (!string.IsNullOrEmpty(pluginInformationEntity.ConnectionData))
                    {
                        // Unlike GetPlugins, this path does not catch decryption errors; an
                        // undecryptable value makes the whole call throw.
                        result.Add(JsonConvert.DeserializeObject<ConnectPluginRequest>(SecureStringUtil.ToInsecureString(
                            SecureStringUtil.DecryptString(
                                pluginInformationEntity.ConnectionData))));
                    }
                }
            }

            return result;
        }

        public bool IsPanelDeviceExists(Guid panelId, EDeviceType deviceType, int currentProjectId)
        {
            log.Info($"Get [{deviceType}] device by panelId: {panelId}");
            using (var context = new YouviEntities())
            {
                // Rows without a setup are filtered out in the database. The remaining rows are
                // checked one by one in memory, stopping at the first match.
                return context.ShlDevices.Include(d => d.ShlPluginDeviceSetup)
                           .Where(d => d.ShlPluginDeviceSetup != null).ToList()
                           .FirstOrDefault(d => CheckIfPanelDeviceExist(d, panelId, deviceType, currentProjectId)) !=
                       null;
            }
        }

        private bool CheckIfPanelDeviceExist(ShlDevice device, Guid panelId, EDeviceType deviceType,
            int currentProjectId)
        {
            // A match needs all three conditions. The stored panelId must equal panelId.ToString()
            // in lowercase dashed form. The device type id must equal the enum's integer value.
            // The device's GalnoToId must equal currentProjectId.
            var config = JsonConvert.DeserializeObject<CreatePluginDeviceRequest>(device.ShlPluginDeviceSetup
                .PluginConfiguration);
            log.Info(
                $"pluginId: [{config.PluginId}]: deviceConfigPanelId: [{config.DeviceProperties["panelId"]?.ToString()}], shlDeviceType:[{device.ShlDeviceTypeId}], shlDeviceProject: {device.GalnoToId}");
            return config.DeviceProperties["panelId"]?.ToString() == panelId.ToString() &&
                   device.ShlDeviceTypeId == (int)deviceType && device.GalnoToId == currentProjectId;
        }

        /// <summary>
        /// Errors are logged and swallowed, so a failed cleanup during ConnectionDataDecrypt does
        /// not stop GetPlugins.
        /// </summary>
        private static void RemovePluginConnectionData(string pluginId)
        {
            try
            {
                using (var context = new YouviEntities())
                {
                    var currentPlugin =
                        context.PluginInformations.FirstOrDefault(p => p.Guid == pluginId);
                    if (currentPlugin != null)
                    {
                        // Sets an empty string rather than null; both are skipped by the
                        // connection-data readers.
                        currentPlugin.ConnectionData = string.Empty;
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("error at deleteing device connection data", ex);
            }
        }
    }
}
