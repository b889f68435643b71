/*
 * Runs the plugin operations by sending messages to a separate plugin service process and applying
 * its replies locally. Each request goes out through Request and waits for the reply whose
 * ObjectId matches. A null reply means no answer came in time, and a successful reply decides
 * whether the devices service and the plugin provider's saved data change. StartPluginService
 * launches the process and waits on _pluginServiceStarted, which WaitingForStartingPlugins
 * completes before it reloads the saved plugins. The handlers for requests coming from the plugin
 * service answer with the request's own ObjectId.
 */
using System.Diagnostics;
using Microsoft.AspNetCore.Http;
using TaldaLor.Common.Tasks;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.REST.Service.Services.Plugins
{
    /// <summary>
    /// Members of IPluginsService and helpers the pieces call that no piece of this version holds (missing code,
    /// written from the callers): requests go to the plugin service over the hub and wait for the reply with the
    /// same ObjectId; the plugin service process is 024's host.
    /// </summary>
    public partial class PluginsService
    {
        /// <summary>
        /// Null until StartPluginService runs and again after StopPluginService; StartPluginService
        /// checks HasExited on it so that a second process is not launched while one still runs.
        /// </summary>
        private Process _pluginServiceProcess;
        /// <summary>
        /// Completed by WaitingForStartingPlugins. RunContinuationsAsynchronously keeps the
        /// awaiting StartPluginService from resuming inline on the thread that calls TrySetResult,
        /// which goes on to load plugins. StartPluginService replaces it on each launch so an
        /// earlier completion cannot end a new wait.
        /// </summary>
        private TaskCompletionSource _pluginServiceStarted = new(TaskCreationOptions.RunContinuationsAsynchronously);

        public Task<PluginDTO> ImportPlugin(IFormFile zippedPlugin) => UploadPluginAssets(zippedPlugin);

        public Task UpgradePlugin(IFormFile zippedPlugin) => UpdatePluginVersion(zippedPlugin);

        private Task<string> UnpackPlugin(IFormFile zipFile) => ExtractManifestFile(zipFile);

        /// <summary>Asks the plugin service to load the plugin whose manifest lies at manifestLocation.</summary>
        private async Task<PluginDTO> InitializePlugin(string manifestLocation)
        {
            var request = new InitializePluginRequestMessage(new InitializePluginRequest(manifestLocation));
            InitializePluginResponseMessage response = await Request<InitializePluginResponseMessage>(request,
                h => _pluginCommunication.InitializePluginResponseMessageReceived += h,
                h => _pluginCommunication.InitializePluginResponseMessageReceived -= h);
            // A null reply becomes a TimeoutException and a failed reply becomes an Exception
            // carrying the plugin's error text; WaitingForStartingPlugins catches both per plugin.
            if (response is null)
            {
                throw new TimeoutException("Timeout occurred during initialization of the Plugin!");
            }
            if (!response.Payload.IsSuccess)
            {
                throw new Exception("Exception occurred during initialization of the Plugin! : " + response.Payload.Error);
            }
            return response.Payload.InitializedPlugin;
        }

        public async Task RemovePlugin(string pluginID)
        {
            // The provider hands back the ids of the plugin's devices through the out list; a null
            // list is treated as empty, so no device is removed.
            _pluginProvider.RemovePlugin(pluginID, out List<Guid> devices);
            foreach (Guid device in devices ?? new List<Guid>())
            {
                _smartHomeDevicesService.RemoveDevice(device);
            }
            // Nothing here is asynchronous; awaiting the completed task only keeps the async Task
            // signature.
            await Task.CompletedTask;
        }

        public async Task<CreatePluginDeviceResponse> CreatePluginDevice(CreatePluginDeviceRequest request)
        {
            // The licence is checked before anything is sent, so an invalid licence never reaches
            // the plugin service and no device is stored.
            if (!await IsValidLicense(request.PluginId))
            {
                return new CreatePluginDeviceResponse { Error = "License not valid" };
            }
            // As CreateDeviceAsync of another build (PluginsService.8): the service gives a new device its id before
            // the plugin sees the request (the plugin service takes it as it comes); a stored request keeps its own.
            if (request.DeviceId == Guid.Empty)
                request.DeviceId = Guid.NewGuid();
            var message = new CreatePluginDeviceRequestMessage(request);
            CreatePluginDeviceResponseMessage response = await Request<CreatePluginDeviceResponseMessage>(message,
                h => _pluginCommunication.CreateDeviceResponseMessageReceived += h,
                h => _pluginCommunication.CreateDeviceResponseMessageReceived -= h);
            if (response is null)
            {
                return new CreatePluginDeviceResponse { Error = "No response from plugin" };
            }
            if (response.Payload.IsSuccess)
            {
                // The stored configuration takes its DeviceId from the device the plugin returned,
                // not from the request, together with the request's properties.
                PluginDevice device = CreateConcretePluginDevice(response.Payload.CreatedDevice, new PluginDeviceConfiguration { PluginId = request.PluginId, DeviceId = response.Payload.CreatedDevice.Id, DeviceProperties = request.DeviceProperties });
                await _smartHomeDevicesService.AddDevice(device);
            }
            // The plugin's payload is returned whether or not it succeeded; on failure nothing was
            // stored and the caller sees the plugin's error.
            return response.Payload;
        }

        public async Task<UpdatePluginDeviceResponse> UpdatePluginDevice(UpdatePluginDeviceRequest request)
        {
            if (!await IsValidLicense(request.PluginId))
            {
                return new UpdatePluginDeviceResponse("License not valid");
            }
            var response = await Request<UpdatePluginDeviceResponseMessage>(new UpdatePluginDeviceRequestMessage(request),
                h => _pluginCommunication.UpdateDeviceResponseMessageReceived += h,
                h => _pluginCommunication.UpdateDeviceResponseMessageReceived -= h);
            if (response is null)
            {
                return new UpdatePluginDeviceResponse("No response from plugin");
            }
            // As UpdateDevice of another build (PluginsService.Manifest): the device is stored only after the plugin
            // reports success, as the device the plugin returned.
            if (response.Payload.IsSuccess)
            {
                // The device is built from the plugin's updated device and the original request,
                // then replaces the stored device under the same id.
                PluginDevice device = CreateConcretePluginDevice(response.Payload.UpdatedDevice, request);
                await _smartHomeDevicesService.UpdateDevice(device.Id, device);
            }
            return response.Payload;
        }

        public async Task<ConnectPluginResponse> ConnectPlugin(ConnectPluginRequest request)
        {
            var response = await Request<ConnectPluginResponseMessage>(new ConnectPluginRequestMessage(request),
                h => _pluginCommunication.ConnectPluginResponseMessageReceived += h,
                h => _pluginCommunication.ConnectPluginResponseMessageReceived -= h);
            if (response is null)
            {
                return new ConnectPluginResponse("Timeout / No response message");
            }
            if (response.Payload.IsConnected)
            {
                // Only a confirmed connection is saved, which is what InitializePluginConnections
                // later looks up and replays for the plugin.
                _pluginProvider.UpdatePluginConnectRequest(request);
            }
            return response.Payload;
        }

        public async Task<DisconnectPluginResponse> DisconnectPlugin(DisconnectPluginRequest request)
        {
            var response = await Request<DisconnectPluginResponseMessage>(new DisconnectPluginRequestMessage(request),
                h => _pluginCommunication.DisconnectResponseReceived += h,
                h => _pluginCommunication.DisconnectResponseReceived -= h);
            if (response is null)
            {
                return new DisconnectPluginResponse("Timeout / No response message");
            }
            if (response.Payload.IsSuccess)
            {
                // Removing the saved connection data after a confirmed disconnect keeps
                // InitializePluginConnections from reconnecting the plugin.
                _pluginProvider.RemovePluginConnectionData(request.PluginId);
            }
            return response.Payload;
        }

        public async Task<AuthorizationPluginResponse> AuthorizePlugin(AuthorizationPluginRequest request)
        {
            var response = await Request<AuthorizationPluginResponseMessage>(new AuthorizationPluginRequestMessage(request),
                h => _pluginCommunication.AuthorizePluginResponseMessageReceived += h,
                h => _pluginCommunication.AuthorizePluginResponseMessageReceived -= h);
            // A missing reply becomes a response carrying only an error; the discovery methods
            // below use the same pattern with their own error text.
            return response?.Payload ?? new AuthorizationPluginResponse { Error = "Timeout / No response message" };
        }

        public async Task<DiscoveryPluginDevicesResponse> DiscoveryDevices(DiscoveryPluginDevicesRequest request)
        {
            var response = await Request<DiscoveryPluginDevicesResponseMessage>(new DiscoveryPluginDevicesRequestMessage(request),
                h => _pluginCommunication.DiscoveryDevicesResponseMessageReceived += h,
                h => _pluginCommunication.DiscoveryDevicesResponseMessageReceived -= h);
            return response?.Payload ?? new DiscoveryPluginDevicesResponse("No response from the plugin");
        }

        public async Task<DiscoverySoundTracksResponse> DiscoverySoundTracks(DiscoverySoundTracksRequest request)
        {
            var response = await Request<DiscoverySoundTracksResponseMessage>(new DiscoverySoundTracksRequestMessage(request),
                h => _pluginCommunication.DiscoverySoundTracksResponseMessageReceived += h,
                h => _pluginCommunication.DiscoverySoundTracksResponseMessageReceived -= h);
            return response?.Payload ?? new DiscoverySoundTracksResponse("No response from the plugin");
        }

        public async Task<DiscoverySoundPlayListResponse> DiscoverSoundPlayList(DiscoverySoundPlayListRequest request)
        {
            var response = await Request<DiscoverySoundPlayListResponseMessage>(new DiscoverySoundPlayListRequestMessage(request),
                h => _pluginCommunication.DiscoveryPlayListResponseMessageReceived += h,
                h => _pluginCommunication.DiscoveryPlayListResponseMessageReceived -= h);
            return response?.Payload ?? new DiscoverySoundPlayListResponse("No response from the plugin");
        }

        /// <summary>
        /// Starts the plugin service process (024's host, GALNOTO.SDK.DevicePlugins.Connector.dll, built next to this
        /// program) and waits for its pluginServiceStarted message.
        /// </summary>
        public async Task StartPluginService()
        {
            // If a process is still running, the method returns at once without waiting for any
            // start signal.
            if (_pluginServiceProcess is { HasExited: false })
            {
                return;
            }
            // A fresh signal per launch, so that only the start message of this process ends the
            // wait below.
            _pluginServiceStarted = new(TaskCreationOptions.RunContinuationsAsynchronously);
            string path = Path.Combine(AppContext.BaseDirectory, "GALNOTO.SDK.DevicePlugins.Connector.dll");
            // The connector DLL is run through the dotnet host, without the shell, from the
            // program's own base directory.
            var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(path) };
            start.ArgumentList.Add(path);
            LogFactory.Info($"Starting plugin service {path}");
            _pluginServiceProcess = Process.Start(start);
            // The start wait is six request waits long. If it runs out, the started process stays
            // stored and running, so a later call returns early at the first check.
            if (await Task.WhenAny(_pluginServiceStarted.Task, Task.Delay(PluginWaitingTime * 6)) != _pluginServiceStarted.Task)
            {
                throw new TimeoutException("The plugin service did not report its start");
            }
        }

        public async Task StopPluginService()
        {
            if (_pluginServiceProcess is { HasExited: false })
            {
                // Kill(true) ends the whole process tree, and the wait lets the process exit fully
                // before the field is cleared.
                _pluginServiceProcess.Kill(true);
                await _pluginServiceProcess.WaitForExitAsync();
            }
            // Cleared so that the next StartPluginService launches a new process.
            _pluginServiceProcess = null;
        }

        /// <summary>After pluginServiceStarted: loads the saved plugins into the new plugin service.</summary>
        private async Task WaitingForStartingPlugins()
        {
            // TrySetResult rather than SetResult, so that a repeated start message does not throw.
            _pluginServiceStarted.TrySetResult();
            foreach (PluginInformation plugin in _pluginProvider.GetPlugins())
            {
                try
                {
                    // Each saved plugin is loaded and then has its licence activated; a failure is
                    // logged and the loop goes on with the next plugin.
                    PluginDTO loaded = await InitializePlugin(plugin.ManifestLocation);
                    ActivateLicense(loaded);
                }
                catch (Exception ex)
                {
                    LogFactory.Error($"Plugin {plugin.Name} could not be loaded", ex);
                }
            }
        }

        /// <summary>On an invalid licence: stops the plugin service with every plugin in it.</summary>
        private async Task StopPlugins()
        {
            LogFactory.Warn("Invalid licence: stopping the plugins");
            // Stopping the process unloads every plugin in it at once.
            await StopPluginService();
        }

        /// <summary>
        /// Creates the devices the discovering plugins find on the panels that are not yet devices of the current
        /// project (as DiscoveryAllDevices of another build does for its core plugin); one failing device is skipped.
        /// </summary>
        public async Task AutomaticallyCreatePanelDevices()
        {
            // Only plugins that report discovery support are asked.
            foreach (PluginDTO plugin in (await GetPluginDefinitions()).Where(p => p.IsDiscoverySupported))
            {
                DiscoveryPluginDevicesResponse discovered = await DiscoveryDevices(new DiscoveryPluginDevicesRequest { PluginId = plugin.Id });
                // A failed discovery or one without a device list skips that plugin and moves on
                // to the next.
                if (!discovered.IsSuccess || discovered.Devices == null)
                {
                    LogFactory.Warn($"Discovery of plugin {plugin.Name} failed: {discovered.Error}");
                    continue;
                }
                foreach (PluginDeviceConfiguration device in discovered.Devices)
                {
                    try
                    {
                        // The DeviceType property is parsed case-insensitively, so "light" and
                        // "Light" match the same member. A missing key, a null value or an unknown
                        // name throws, and the catch skips only this device.
                        var deviceType = Enum.Parse<GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.EDeviceType>(device.DeviceProperties["DeviceType"]!.ToString(), true);
                        // A device is created only when no device of this type exists yet for the
                        // panel id in the current project, so repeated runs do not duplicate it.
                        if (!_pluginProvider.IsPanelDeviceExists(Guid.Parse(device.DeviceProperties["PanelId"]!.ToString()), deviceType, _projectService.Current.Id))
                        {
                            // The request has no DeviceId, so CreatePluginDevice gives it a new
                            // one; the response is not checked here.
                            await CreatePluginDevice(new CreatePluginDeviceRequest { PluginId = plugin.Id, DeviceProperties = device.DeviceProperties });
                        }
                    }
                    catch (Exception ex)
                    {
                        LogFactory.Error($"Panel device of plugin {plugin.Name} not created", ex);
                    }
                }
            }
        }

        public async Task InitializePluginDevices(Guid pluginId)
        {
            // Replays the saved create requests of one plugin in order. Each keeps its stored
            // DeviceId, so a device comes back under its old id.
            foreach (CreatePluginDeviceRequest request in _pluginProvider.GetDeviceCreateRequests().Where(r => r.PluginId == pluginId))
            {
                await CreatePluginDevice(request);
            }
        }

        private async Task<bool> InitializePluginConnections(Guid pluginId)
        {
            // Uses the first saved connect request of the plugin. The result is false when none is
            // saved or when the plugin does not report the connection as made.
            ConnectPluginRequest request = _pluginProvider.PluginConnectRequests().FirstOrDefault(r => r.PluginId == pluginId);
            return request != null && (await ConnectPlugin(request)).IsConnected;
        }

        /// <summary>
        /// The arguments are passed to GetToken in the other order: the OAuth parameters first,
        /// then the code.
        /// </summary>
        public async Task<TokenDTO> RequestingAccessToken(string code, OAuthGrantTypeCodeParameters oAuthInfo) => await GetToken(oAuthInfo, code);

        private void SendMessage(PluginWebSocketMessage message) => _pluginCommunication.SendMessage(message);

        /// <summary>The plugin service's messages no piece handles: connection state, room of a device, device move.</summary>
        private void SubscribePluginServiceRequests()
        {
            // Each call adds the handlers again, so calling it twice would make every message be
            // handled twice.
            _pluginCommunication.ConnectionChangedMessageReceived += PluginCommunication_ConnectionChangedMessageReceived;
            _pluginCommunication.BuildingPartIdRequestReceived += PluginCommunication_BuildingPartIdRequestReceived;
            _pluginCommunication.MoveDeviceToRoomRequestReceived += PluginCommunication_MoveDeviceToRoomRequestReceived;
        }

        /// <summary>Marks the plugin's devices connected or not.</summary>
        private void PluginCommunication_ConnectionChangedMessageReceived(object sender, ConnectionChangedMessage e)
        {
            try
            {
                // Every device of the plugin takes the reported state; an error, including a null
                // payload, is logged and the remaining devices stay unchanged.
                foreach (PluginDevice device in GetPluginDevices(e.Payload.PluginId))
                {
                    device.IsPluginConnected = e.Payload.IsConnected;
                }
            }
            catch (Exception ex)
            {
                LogFactory.Warn($"Connection state of plugin {e.Payload?.PluginId} not applied", ex);
            }
        }

        /// <summary>Answers with the id of the building part of the current project that holds the device.</summary>
        private void PluginCommunication_BuildingPartIdRequestReceived(object sender, GetBuildingPartIdRequestMessage e)
        {
            var response = new GetBuildingPartIdResponse();
            try
            {
                // The search covers the current building and all its nested parts and takes the
                // first part whose device ids contain the device.
                response.BuildingPartId = _projectService.Current.BuildingWithSmartHomeDevices.GetSubBuildingPartsIncludingThis()
                    .FirstOrDefault(part => part.SmartHomeDeviceIds.Contains(e.Payload.DeviceId))?.Id;
                // Finding no part is reported as a failure with a message, not as a null success.
                response.IsSuccess = response.BuildingPartId != null;
                response.Error = response.IsSuccess ? null : $"Device {e.Payload.DeviceId} is in no building part";
            }
            catch (Exception ex)
            {
                // On an exception IsSuccess keeps its default and the reply still goes out, so the
                // plugin service is not left waiting.
                response.Error = ex.Message;
            }
            // The reply carries the request's ObjectId so that the sender can match it, the same
            // way Request matches the replies it waits for.
            _pluginCommunication.SendMessage(new GetBuildingPartIdResponseMessage(response, e.ObjectId));
        }

        /// <summary>Moves the device between the rooms (building part ids) and answers whether it moved.</summary>
        private void PluginCommunication_MoveDeviceToRoomRequestReceived(object sender, MoveDeviceToRoomRequestMessage e)
        {
            var response = new MoveDeviceToRoomResponse();
            try
            {
                // Both room ids are resolved to building parts before the move; the result of
                // MoveDevice becomes the reply's success flag.
                response.IsSuccess = _smartHomeDevicesService.MoveDevice(e.Payload.DeviceId,
                    _smartHomeDevicesService.FindBuildingPart(e.Payload.SourceRoom), _smartHomeDevicesService.FindBuildingPart(e.Payload.DestinationRoom));
            }
            catch (Exception ex)
            {
                response.Error = ex.Message;
            }
            // The reply is sent even after an exception, with the request's ObjectId and the error
            // message.
            _pluginCommunication.SendMessage(new MoveDeviceToRoomResponseMessage(response, e.ObjectId));
        }

        /// <summary>Sends a request to the plugin service and waits for the reply with its ObjectId (null on timeout).</summary>
        private Task<T> Request<T>(PluginWebSocketMessage request, Action<EventHandler<T>> subscribe, Action<EventHandler<T>> unsubscribe) where T : PluginWebSocketMessage
            => TaskExtension.Run<T>(() => _pluginCommunication.SendMessage(request), subscribe, m => m != null && m.ObjectId == request.ObjectId, unsubscribe, null, PluginWaitingTime);
    }
}
