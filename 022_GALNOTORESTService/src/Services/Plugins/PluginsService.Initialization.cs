/*
 * Brings the plugins reported by the plugin manager into service and backs that start-up with
 * message-bus requests to the plugins. Each request sends a message, waits on the matching event
 * from the plugin communication object for up to ResponseTimeout, then unsubscribes, and the code
 * treats a null reply as a timeout. InitializeRunningPlugins walks every running plugin,
 * initializes it from its manifest and fetches a license for any plugin whose id is not a core
 * plugin. IsValidLicense checks a license against the shared token string, while the private
 * InitializePlugin sets up connections first and devices only after that succeeds.
 */
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;

namespace GALNOTO.REST.Service.Services.Plugins
{
    public partial class PluginsService : IPluginsService
    {
        /// <summary>
        /// Returns one entry per plugin the manager reported, in the same order; a failure in one
        /// plugin is logged and flagged but does not stop the loop.
        /// </summary>
        public async Task<ICollection<(PluginInformation plugin, bool hasError)>> InitializeRunningPlugins()
        {
            Logger.Info("Initializing plugins...");

            var runningPlugins = _pluginManager.GetPlugins();
            var result = new List<(PluginInformation plugin, bool hasError)>();

            foreach (var plugin in runningPlugins)
            {
                var hasError = false;

                try
                {
                    var pluginDto = await InitializePlugin(plugin.ManifestLocation);

                    // Core plugin ids skip the license request; every other plugin asks the
                    // tokenizer for a license keyed by its product key and the shared token
                    // string.
                    if (!CorePlugins.Values.Contains(pluginDto.Id))
                    {
                        Tokenizer.GetLicense(GetLicenseProductKey(pluginDto), __tokenString);
                    }
                }
                catch (Exception e)
                {
                    Logger.Error("Error initializing plugin with id {id} on {manifest} ", plugin.PluginId, plugin.ManifestLocation, e);
                    hasError = true;
                }
                finally
                {
                    // Adding in finally means a plugin that threw still appears in the result,
                    // with hasError set to true.
                    result.Add((plugin, hasError));
                }
            }

            return result;
        }

        #region 👨‍💻Internal methods (Private)

        private async Task<bool> CheckIfConnectionManagerIsExist(Guid pluginId)
        {
            Logger.Info($"Starting the connection manager for the plugin {pluginId}");

            var message = new IsConnectionManagerExistMessage(new IsConnectionManagerExistsRequest(pluginId));

            // The predicate accepts any reply, so the first IsConnectionManagerExists event after
            // sending is taken as the answer.
            var pluginResponseMessage = await TaskExtension.Run<IsConnectionManagerExistResponseMessage>(
                () => SendMessage(message),
                handler => _pluginCommunication.IsConnectionManagerExistsMessageReceived += handler,
                r => true,
                handler => _pluginCommunication.IsConnectionManagerExistsMessageReceived -= handler,
                null,
                ResponseTimeout);

            if (pluginResponseMessage == null)
            {
                var errorMessage = "Timeout checking if the connection manager is active.";

                Logger.Error(errorMessage);
                throw new TimeoutException(errorMessage);
            }

            if (pluginResponseMessage.Payload.IsSuccess == false)
            {
                var errorMessage = "Error checking if connection manager is exist. " +
                    pluginResponseMessage.Payload.Error;

                Logger.Error(errorMessage);
                throw new Exception(errorMessage);
            }

            return pluginResponseMessage.Payload.IsExist;
        }

        private async Task<bool> IsValidLicense(Guid pluginId) 
        { 
            // Checks run cheapest first: an attached debugger, a core plugin id or a definition
            // marked IsDebug each count as licensed without asking the tokenizer.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                return true;
            }

            if (CorePlugins.ContainsValue(pluginId))
            {
                return true;
            }

            var plugins = await GetPluginDefinitions();
            // Single throws if no definition, or more than one, has this id.
            var plugin = plugins.Single(p => p.Id == pluginId);

            if (plugin.IsDebug)
            {
                return true;
            }

            return Tokenizer.IsValidLicense(__tokenString, GetLicenseProductKey(plugin));
        }

        private async Task InitializePlugin(PluginInformation plugin, bool reinitialize = false)
        {
            // Without reinitialize the call does nothing.
            if (!reinitialize)
            {
                return;
            }

            // Devices are set up only when connection setup reports true.
            if (await InitializePluginConnections(plugin.PluginId))
            {
                await InitializePluginDevices(plugin.PluginId);
            }
        }

        private async Task ClearAllDevices()
        {
            Logger.Info("Clearing all plugin devices.");

            var request = new ClearAllDevicesRequest();

            var pluginResponse = await TaskExtension.Run<ClearAllDevicesResponse>(
                () => SendMessage(request),
                handler => _pluginCommunication.ClearAllDevicesMessageReceived += handler,
                r => true,
                handler => _pluginCommunication.ClearAllDevicesMessageReceived -= handler,
                null,
                ResponseTimeout);

            // Unlike the connection manager check, a timeout here is only logged and the method
            // returns normally.
            if (pluginResponse == null)
            {
                var errorMessage = "Timeout removing plugin devices cach";

                Logger.Error(errorMessage);
            }
        }
        #endregion
    }
}
