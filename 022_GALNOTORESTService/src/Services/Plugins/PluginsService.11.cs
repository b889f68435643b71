/*
 * Loads the saved plugins at startup and brings them online. For each data source ID from the
 * project settings, it either reuses a plugin that already runs or asks the plugin side over a web
 * socket to initialize it, then waits for the reply whose request ID matches. Each plugin is then
 * connected if needed and gets its connection state from whether a connection manager exists. It
 * is stored in the smart home layer's plugin dictionary, and its configured devices are created
 * and subscribed to value changes. ConnectPlugin connects a single plugin from its saved connect
 * request.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using TaldaLor.API;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

using static TaldaLor.Common.Utils.CommonLogging;
using static TaldaLor.Common.Utils.CommonLoggingNames;

namespace GALNOTO.REST.Service.Services.Plugins
{
    /// <summary>
    /// Implementierung der IPluginService-Schnittstelle.
    /// </summary>
    public partial class PluginsService : IPluginsService
    {
        #region "Initialize"

        /// <summary>
        /// initialize all plugins from configuration
        /// </summary>
        /// <returns></returns>
        private async Task InitializeAsync()
        {
            Logger.Info("Loading Plugins");

            // All saved plugins are initialized before any is connected, so connection and device
            // setup only start once the whole list is known.
            var initializedPluginsWithConnectionResult = await InitializeSavedPlugins();

            foreach (var (plugin, isConnected) in initializedPluginsWithConnectionResult)
            {
                // Plugins are handled one after another, so a slow plugin delays the ones after
                // it.
                await PluginConnectionAndDeviceInitialization(plugin, isConnected);
            }
        }

        /// <summary>
        /// Liest alle gespeicherten Plugins aus der Konfigurationsdatei
        /// und sendet sie initialisiert zurück.
        /// </summary>
        /// <returns>Initialized Plugins</returns>
        private async Task<ICollection<(PluginInformation, bool)>> InitializeSavedPlugins()
        {
            // Each entry pairs the plugin with a flag that says whether it was already running;
            // the flag decides later whether connection setup is skipped.
            ICollection<(PluginInformation, bool)> plugins = new List<(PluginInformation, bool)>();

            //iteriert über alle gespeicherten Plugins
            foreach (var dataSourceId in _projectSettingsService.GetDataSourceIDs())
            {
                // An exception for one data source, from reading its init request or from
                // InitializePlugin, is logged and that plugin is left out of the result; the loop
                // goes on with the next ID.
                try
                {
                    //vom Hauptprozess alle Initialisierungsinformationen einholen
                    var initPluginRequest = _projectSettingsService.GetPluginInitRequest(dataSourceId);

                    //ist das Plugin schon gestartet, gleich mit Plugin jeweils Zurückgeben
                    if (IsPluginExist(initPluginRequest.InitializationParameter!.PluginId))
                    {
                        // A plugin that already runs is returned with true, so no second
                        // initialize request is sent for it.
                        plugins.Add((GetPlugin(initPluginRequest.InitializationParameter!.PluginId)!, true));
                        continue;
                    }

                    // A freshly initialized plugin is marked false, so
                    // PluginConnectionAndDeviceInitialization will still run connection setup for
                    // it.
                    plugins.Add((await InitializePlugin(dataSourceId), false));
                }                
                catch (Exception ex)
                {
                    Logger.Error(
                        "Exception occurred during initialization of the Plugin! : " +
                        $"id: {dataSourceId} ", ex);
                }
            }

            return plugins;
        }

        /// <summary>
        /// Sends an initialize request for one data source and returns the initialized plugin from
        /// the response, or throws on timeout or on an unsuccessful reply.
        /// </summary>
        private async Task<PluginDTO> InitializePlugin(string dataSourceId)
        {
            var initPluginRequest = new InitializePluginRequestMessage(new InitializePluginRequest(dataSourceId));

            // The handler is attached to the response event, the request is sent, and only a
            // response whose RequestMessageId equals this request's MessageId completes the wait;
            // the handler is then detached again.
            var initializeResponse = await TaldaLor.Common.Tasks.TaskExtension.Run(
                           () => (IplpluginWS as IWebSocketService2MessagingService)!.SendInitializePluginRequestMessage(initPluginRequest),
                           (action) => (IplpluginWS as IWebSocketService2MessagingService)!.InitializePluginResponseMessageReceivedAsync += action,
                           (e) => e.Payload.RequestMessageId == initPluginRequest.MessageId,
                           (action) => (IplpluginWS as IWebSocketService2MessagingService)!.InitializePluginResponseMessageReceivedAsync -= action);

            // A null result from the wait is treated as a timeout.
            if (initializeResponse is null)
            {
                var timeoutMessage = "Timeout occurred during initialization of the Plugin!";
                Logger.Error(timeoutMessage);

                throw new TimeoutException(timeoutMessage);
            }
                
            // A reply that arrived but reports failure is logged with its error text and rethrown
            // as a general exception, which InitializeSavedPlugins catches.
            if (!initializeResponse.Payload.IsSuccess)
            {
                Logger.Error("Exception occurred during initialization of the Plugin! : " + initializeResponse.Payload.Error);

                throw new Exception("Exception occurred during initialization of the Plugin! : " + initializeResponse.Payload.Error);
            }

            return initializeResponse.Payload.InitializedPlugin!;
        }

        private async Task PluginConnectionAndDeviceInitialization(PluginInformation plugin, bool isPluginAlreadyConnected)
        {
            if (!isPluginAlreadyConnected)
            {
                await SetupPluginConnection(plugin.Id);
            }
            else
            {
                Logger.Debug($"Plugin {plugin.Id} is already connected. Skipping setup.");
            }

            // The stored connection flag comes from a fresh check for a connection manager, not
            // from the result of SetupPluginConnection, so a failed setup leaves IsConnected
            // false.
            plugin.IsConnected = await IsConnectionManagerExists(plugin.Id);
            // An entry with the same ID is replaced, otherwise one is added, so running startup
            // again does not fail on duplicate keys.
            AddOrUpdatePluginInformationToSHL(plugin);

            // Device creation runs even when the plugin ended up not connected.
            await CreateAndSubscribeConfiguredPluginDevices(plugin.Id);
        }

        private void AddOrUpdatePluginInformationToSHL(PluginInformation plugin)
        {
            if (_smartHomeLayer.Current.Plugins.ContainsKey(plugin.Id))
            {
                _smartHomeLayer.Current.Plugins[plugin.Id] = plugin;
            }
            else
            {
                _smartHomeLayer.Current.Plugins.Add(plugin.Id, plugin);
            }
        }

        /// <summary>
        /// Creates all configured plugin devices from configuration and subscribes to existing devices.
        /// </summary>
        /// <param name="pluginID"></param>
        /// <returns></returns>
        private async Task CreateAndSubscribeConfiguredPluginDevices(Guid pluginID)
        {
            try
            {
                Logger.Info($"Creating all configured plugin devices for Connection Manager {pluginID}");

                var requests = _projectSettingsService.GetDeviceCreateRequests()
                    .Where(r => r.ConnectionManagerId == pluginID);

                // If a device that was created cannot be found among the plugin devices by its ID,
                // First throws and the outer catch ends the loop, so the remaining requests for
                // this plugin are not processed.
                foreach (var request in requests)
                {
                    var result = await CreateDeviceInPlugin(request);

                    if (!result.IsSuccess)
                    {
                        // A device that failed to create is skipped and is not subscribed.
                        Logger.Warn($"Could not create Plugin Device {request.DeviceId}!");
                        continue;
                    }

                    // Subscribable
                    var newDevice = _smartHomeLayer.Current.SmartHomeDevices.Values.OfType<PluginDevice>().First(d => d.IdSHL == request.DeviceId);
                    // The device is flagged as connected before its value-change subscription is
                    // set up.
                    newDevice.IsPluginConnected = true;

                    await _pluginDeviceService.SubscribePluginDeviceToValueChanged(newDevice);                    
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Fehler beim Erstellen der gespeicherten PluginDevices ", ex);
            }
        }

        #endregion "Initialize"

        #region "Plugins"

        /// <summary>
        /// Ermittelt über den Plugin-update-WebSocket ob das angeführte Plugin
        /// noch aktiv ist, also wirklich läuft.
        /// </summary>
        /// <returns>Ergebnis der Abfrage</returns>
        private async Task<bool> IsAliveAsync(Guid pluginId)
            => await IsConnectionManagerExists(pluginId);

        /// <summary>
        /// Connects to the given plugin.
        /// </summary>
        /// <returns>true success, false error</returns>
        private async Task<bool> ConnectPlugin(Guid pluginId)
        {
            try
            {
                Logger.Info($"Connect to plugin {pluginId}");

                // Only the first saved connect request whose PluginID matches is used; with none,
                // the method returns false without trying to connect.
                var request = _projectSettingsService.PluginConnectRequests().FirstOrDefault(
                    r => r.PluginID == pluginId);

                if (request == null) { return false; }

                var connectRequest = await ConnectPlugin(request);
                
                var isConnected = connectRequest.IsConnected;
                // A reply that reports success is still checked against an existing connection
                // manager before true is returned.
                if (!isConnected) { return false; }

                //kontroliert ob es schon einen Connection Manager gibt
                return await IsConnectionManagerExists(pluginId);
            }
            catch (Exception ex)
            {
                Logger.Error("Connect Plugin Fehler ", ex);
                
                // Any exception during the connect is logged and returned as false, so callers get
                // only the boolean result.
                return false;
            }
        }

        #endregion "Plugins"
    }
}
