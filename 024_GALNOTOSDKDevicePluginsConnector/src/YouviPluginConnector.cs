/*
 * Bridges a hub connection and the plugins it hosts. The constructor subscribes handlers to the
 * hub's request events. Each handler finds the target plugin or device, does the work, and answers
 * over the hub with a response carrying the request's ObjectId. Plugins join through the two
 * registration paths, which build and attach a PluginConfiguration that shares one KNX adapter,
 * add the plugin to the plugin list and give it an empty device list in PluginsAndDeviceDict under
 * its Id. Discovery and device creation later fill those lists, so registration must come before
 * them. Most handlers return at once and work on a Task.Run task, so responses may finish in a
 * different order from their requests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Common.YouviMessageBusDTOModels;
using TaldaLor.Common.YouviMessageBusDTOModels.Helpers;
using TaldaLor.Common.YouviMessageBusDTOModels.KNX;
using GALNOTO.SDK.DevicePlugins;
using GALNOTO.SDK.DevicePlugins.Connector;
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;
using GALNOTO.SDK.DevicePlugins.Connector.Operations;
using GALNOTO.SDK.DevicePlugins.Devices;
using GALNOTO.SDK.DevicePlugins.Helper;
using GALNOTO.SDK.DevicePlugins.Logging;


partial class YouviPluginConnector : ConnectorBase, IDisposable {
    
    private const string ConnectionManagerNotExisting = "ConnectionManager is not configured.";
    
    private const string DiscoveryManagerNotExisting = "DiscoveryManager is not configured.";
    
    private const string SoundSystemTrackManagerNotExisting = "SoundSystemTrackManager is not configured.";
    
    private const string SoundSystemPlayListManagerNotExisting = "SoundSystemPlayListManager is not configured.";
    
    /// <summary>
    /// Source of every incoming request event and target of every response; it is assigned only in
    /// the constructor.
    /// </summary>
    private readonly IConnectorHub hubConnection;
    
    /// <summary>
    /// Registered plugins; both registration methods append here, and Plugins exposes this same
    /// collection instance.
    /// </summary>
    private readonly ICollection<YouviPlugin> SmartHomePluginsList;
    
    /// <summary>
    /// One adapter instance created in the constructor and handed to every plugin's
    /// PluginConfiguration, so all plugins share it.
    /// </summary>
    private IKNXAdapter knxAdapterClient;
    
    /// <summary>
    /// Devices known per plugin Id; an entry exists only for plugins added by the registration
    /// methods, so the indexer in discovery and device creation throws KeyNotFoundException for any
    /// other plugin Id.
    /// </summary>
    private readonly IDictionary<Guid, ICollection<SmartHomeDevice>> PluginsAndDeviceDict;
    
    private readonly bool isDebugModeOn;
    
    private readonly int backendServerVersion;
    
    /// <summary>
    /// Initial and maximum count of 1 let only one holder past this gate at a time.
    /// </summary>
    private SemaphoreSlim semaphoreUpdatePlugin = new SemaphoreSlim(initialCount: 1, maxCount: 1);
    
    private bool isDisposed = false;
    
    public YouviPluginConnector(IConnectorHub connection, ICollection<YouviPlugin> plugins, int backendVersion, bool isDebug) {
        // Keeps the caller's collection rather than a copy, so later registrations are visible to
        // whoever passed it in.
        this.hubConnection = connection;
        this.SmartHomePluginsList = plugins;
        this.knxAdapterClient = new KNXAdapterService();
        this.PluginsAndDeviceDict = new Dictionary<Guid, ICollection<SmartHomeDevice>>();
        this.isDebugModeOn = isDebug;
        this.backendServerVersion = backendVersion;
        // Seventeen hub events are wired here; a handler only runs for requests raised after
        // construction.
        this.hubConnection.ClearAllDeviceMessageRequest += this.OnClearAllDevicesMessageRequest;
        this.hubConnection.PluginReadValueRequest += this.OnReadValueRequest;
        this.hubConnection.ExecuteActionRequest += this.OnExecuteAction;
        this.hubConnection.CreateDeviceRequest += this.OnCreateDeviceRequest;
        this.hubConnection.UpdateDeviceRequest += this.OnUpdateDeviceRequest;
        this.hubConnection.RemoveDeviceRequest += this.OnRemoveDeviceRequest;
        this.hubConnection.DiscoveryRequest += this.OnDiscoveryRequest;
        this.hubConnection.GetPluginsRequest += this.OnGetPluginsRequest;
        this.hubConnection.IsConnectionManagerExistRequest += this.OnIsConnectionManagerExistsRequest;
        this.hubConnection.InitializePluginRequest += this.OnOnInitializePlugin;
        this.hubConnection.AuthorizationPluginRequest += this.OnAuthorizationPlugin;
        this.hubConnection.ConnectPluginRequest += this.OnConnectPlugin;
        this.hubConnection.DisconnectPluginRequest += this.OnDisConnectPlugin;
        this.hubConnection.DiscoverySoundTracksRequest += this.OnDiscoverySoundTracks;
        this.hubConnection.DiscoverPlayListRequest += this.OnDiscoverySoundPlayList;
        this.hubConnection.FetchDeviceHistoryServerDataRequest += this.FetchDeviceHistoryServerData;
        this.hubConnection.DeviceSupportsHistoryDataRequest += this.CHECK_DeviceSupportsHistoryData;
    }
    
    public IEnumerable<YouviPlugin> Plugins {
        get {
            return this.SmartHomePluginsList;
        }
    }
    
    /// <summary>
    /// Reports the backend version given to the constructor; IsConnectionManagerExist responses
    /// send this value back.
    /// </summary>
    public int Revision {
        get {
            return this.backendServerVersion;
        }
    }

    // ================== Plugin managing service methods ============================

    public void PluginRegistrationService<T>(System.Guid pluginID) where T : YouviPlugin {
        // Runs the registration with the caller's Id, which is assigned to the plugin and used as
        // its device-list key.
        PluginRegistrationCallFactory(typeof(T), pluginID);
    }
    
    public void PluginRegistrationService<T>() where T : YouviPlugin {
        // Registers under whatever Id the plugin's constructor gives it, since no Id is supplied
        // on this path.
        LoadSinglePluginTypeAssambly(typeof(T));
    }
    
    public async Task<T> LoadPluginAsync<T>(Guid deviceID) {
        // The whole device JSON is fetched first, then Newtonsoft deserializes it into T, so T
        // must match that JSON's shape.
        string jsonDeviceAsWhole = await this.GetJsonSmartHomeDevices(deviceID);
        
        iv.Debug($"Dynamic Device json File " + jsonDeviceAsWhole);
        
        return JsonConvert.DeserializeObject<T>(jsonDeviceAsWhole);
    }
    
    public async Task<String> GetVersionAsync() {
        // Contains no await, so it runs synchronously and returns an already completed task
        // holding the revision as text.
        return this.Revision.ToString();
    }
    
    public async Task<String> GetDescriptionAsync() {
        YouviPluginConnector.CollectingGarbage.Begin();
        List<Task<string>> taskGroup = new List<Task<string>>();
        
        
        //Create a Task with a value that can be awaited 
        //Result message will be adding as a string field value
        foreach (YouviPlugin plugin in this.SmartHomePluginsList) {
            // Only connected plugins contribute; with none connected, WhenAll over the empty list
            // yields an empty array and the result is an empty string.
            if (plugin.IsConnected) {
                taskGroup.Add(plugin.GetJsonAllDevices());
            }
        }
        
        //Wait for all the tasks that was create and in the processing que
        // IF a single one of the tasks failed the message processing will report it and then individual catch it.
        String results = string.Join(",", await Task.WhenAll(taskGroup));
        DebugLoggingReportForPayload.Debug("Results unwrapp from the Task Group JSON process", results);
        // Logs at most once: the break stops at the first task that completed successfully.
        foreach (Task<String> task in taskGroup) {
            if (task.IsCompletedSuccessfully) {
                DebugLoggingReportForPayload.Debug("After completing the processing of tasks ", results, PluginConfiguration.IsDebugValuePrintOut);
                break;
            }
        }
        
        YouviPluginConnector.CollectingGarbage.End(results);
        
        return results;
    }
    
    public async Task AuthorizeAsync(OAuthGrantTypeCodeParameters authCode, Guid pluginID) {
        // A null connection throws a plain Exception with the connection-manager message instead
        // of sending anything.
        if (this.hubConnection != null) {
            // First get the plugin that requires the full device dataset
            YouviPlugin thePlugin = this.RetrieveSinglePluginRequest(pluginID);
            
            // The grant code is exchanged for a token using the plugin's own configuration before
            // anything is sent to the hub.
            AuthResultDTO authAccessTokenResult = new AuthDTOModelMapper(authCode, pluginID).SwapOutAuthCodeAndGetTokenResult(thePlugin.Configuration);
            
            // Fire off the async update message to the server before the devices update
            await this.hubConnection.UpdatePluginVersionRequest(new UpdatePluginVersionRequestMessage(authAccessTokenResult, thePlugin.Id));
        }
        else {
            throw new Exception(YouviPluginConnector.ConnectionManagerNotExisting);
        }
    }
    
    // ==================== Messages events & consuming methods ================================
    private void OnClearAllDevicesMessageRequest(object sender, ClearAllDeviceMessageRequest e) {
        // Fire-and-forget: the event handler returns at once, and an exception inside the task
        // never reaches the caller, so no removal request is sent then.
        _ = Task.Run(async () => {
            String results = string.Join(",", await this.GetDescriptionAsync());
            await this.hubConnection
                .RemoveDevicesRequest(new RemoveDevicesRequestMessage(results, e.ObjectId));
        });
    }
    
    private void OnIsConnectionManagerExistsRequest(object sender, IsConnectionManagerExistMessage e) {
        _ = Task.Run(async () => {
            // The lookup runs before the response is sent, so a throw here leaves the request
            // unanswered; the response echoes the payload and the revision.
            YouviPlugin singlePlugin = this.RetrieveSinglePluginRequest(e.Payload);

            await this.hubConnection
                .RequestConnectionManagerToExistResponse(
                    new IsConnectionManagerExistMessageResponse(e.Payload, this.Revision, e.ObjectId));
        });
    }
    
    private void OnDiscoveryRequest(object sender, DiscoveryRequestMessage e) {
        _ = Task.Run(async () => {
            // Step 1: Check if the plugin that request discovery mode is connection & is known as part of the plugin host is existing
            YouviPlugin singlePlugin = this.RetrieveSinglePluginRequest(e.Payload.PluginId);
            
            // Step 2: Set the plugin in discovery mode based on current impl on the plugin itself
            await singlePlugin.AvailableDevicesDiscoveryAsync();
            
            // Step 3: For each device that is is known to be existing
            foreach (SmartHomeDevice supportedDevice in singlePlugin.SupportedDeviceList) {
                // Step 4: Save the device in memory
                this.PluginsAndDeviceDict[singlePlugin.Id].Add(supportedDevice);
                
                // Step 5: Get the device, see if it support reading device history
                this.CHECK_DeviceSupportsHistoryData(this, new DeviceSupportsHistoryDataRequestMessage(new DevicesHistoryDataRequestMessage(supportedDevice, singlePlugin.Id), e.ObjectId));
            }
            
            // Step 6: Fire off the async discovery result
            await this.hubConnection
                .MessageBusRequestDeviceDiscovery(
                    new DiscoveryRequestResponseMessage(new DiscoveryResultsRequestDTO(((IEnumerable<SmartHomeDevice>)this.PluginsAndDeviceDict[singlePlugin.Id]).Select((s) => new SmartHomeDeviceDTO(s)), singlePlugin.Id), e.ObjectId));
        });
    }
    
    private void OnCreateDeviceRequest(object sender, CreateDeviceRequestMessage e) {
        _ = Task.Run(async () => {
            // Try 1: Check if the plugin that request discovery mode is connection & is known as part of the plugin host is existing
            YouviPlugin singlePlugin = this.RetrieveSinglePluginRequest(e.Payload.DeviceDTO.PluginId);
            
            // Try2: Create a new device based translated from a DTO en that TRANSLATION is 
            SmartHomeDevice newDevice = singlePlugin.AddDevice(e.Payload.DeviceDTO.SelectedFunction, e.Payload.DeviceDTO.GroupAddress, e.Payload.DeviceDTO.Name,
                e.Payload.DeviceDTO.DeviceId, e.Payload.DeviceDTO.PhysicalAddress);
            // The history-support check is started before the device is stored; it runs on its own
            // task and does not delay the creation response.
            this.CHECK_DeviceSupportsHistoryData(this, new DeviceSupportsHistoryDataRequestMessage(new DevicesHistoryDataRequestMessage(newDevice, singlePlugin.Id), e.ObjectId));
            
            this.PluginsAndDeviceDict[singlePlugin.Id].Add(newDevice);
            
            // Only updatable devices that are neither action nor execute devices get
            // write-on-initialize and value-update forwarding.
            if (!newDevice.WellKnownFunction.IsAction && !newDevice.WellKnownFunction.IsExecute && newDevice is UpdatableSmartHomeDevice upSmartHomeDevice) {
                // These async lambdas are event handlers, so they run as async void and their
                // exceptions are not returned to the device that raised the event.
                upSmartHomeDevice.OnInitialized += async (object s, bool e) => await this.WriteDevice(upSmartHomeDevice);
                upSmartHomeDevice.OnUpdatedValue += async (object s, StringWrapper e) => await this.OnValueUpdated(upSmartHomeDevice);
            }
            
            await this.hubConnection.CreateDeviceRequestResponse(new CreateDeviceRequestResponseMessage(new DeviceCreationRequestDTO(newDevice), e.ObjectId));
        });
    }
    
    private void OnUpdateDeviceRequest(object sender, UpdateDeviceRequestMessage e) {
        _ = Task.Run(async () => {
            // Try 1: Check if the plugin that request discovery mode is connection & is known as part of the plugin host is existing
            YouviPlugin theSinglePlugin = this.RetrieveSinglePluginRequest(e.Payload.DeviceDTO.PluginId);
            
            // Set the name & description from user on the device
            theSinglePlugin.Configuration.UpdateDeviceName(e.Payload.DeviceDTO.DeviceId, e.Payload.DeviceDTO.ConfigDetails);
            
            await theSinglePlugin.UpdateDevice(e.Payload.DeviceDTO.DeviceId, e.Payload.DeviceDTO.Name);
            // Answers through the message's own RespondableEvents rather than hubConnection, and
            // reports success as true whenever UpdateDevice completed without throwing.
            await e.RespondableEvents.UpdateDeviceRequest(new UpdateDevicesRequestResultMessage(
                new UpdateDeviceRequestResponseResult(e.Payload.DeviceDTO.DeviceId, theSinglePlugin.Id, true, e.Payload.Comment), e.ObjectId));
        });
    }
    
    private void OnExecuteAction(object sender, ExecuteActionMessage e) {
        // Runs synchronously on the raising thread; any exception, including a failed lookup, is
        // logged as a warning and not sent back.
        try {
            var device = this.RetrieveSingleDeviceByDeviceId(e.Payload.Command.DeviceId);
            // An unknown device yields null here, and the command is then skipped without a
            // response.
            device?.Execute(e.Payload.Command);
        }
        catch (Exception exception) {
            iv.Warn($"Failed to execute try load requested device with id {e.Payload.Command.DeviceId} Error Message", exception);
        }
    }
    
    private void OnReadValueRequest(object sender, PluginReadValueRequestMessage e) {
        _ = Task.Run(async () => {
            // Step2: Check if the device for the connection is known
            SmartHomeDevice deviceWithConfigDetailsFound = await this.RetrieveSingleDeviceWithConfigurationDetailsRequest(e.Payload.DeviceId, e.Payload.PluginId);
            
            // Step3: Check if the incoming request has the action type
            if (deviceWithConfigDetailsFound.WellKnownFunction.IsAction) {
                // Action and stateless devices take the same path: the connector reads the value
                // and replies with the request's ObjectId.
                await this.ReadValueFromDeviceRequest(e.Payload, deviceWithConfigDetailsFound, e.ObjectId);
            }
            else if (deviceWithConfigDetailsFound.WellKnownFunction.IsStateless) {
                await this.ReadValueFromDeviceRequest(e.Payload, deviceWithConfigDetailsFound, e.ObjectId);
            }
            // Response based on the known device
            else {
                // Every other device reads through its own ReadValueFromDeviceAsync, which
                // requires it to be an UpdatableSmartHomeDevice.
                await (deviceWithConfigDetailsFound as UpdatableSmartHomeDevice).ReadValueFromDeviceAsync(e.Payload);
            }
        });
    }
    
    private void OnRemoveDeviceRequest(object sender, RemoveDeviceRequestMessage e) {
        RemoveDeviceResponse removeDevicesResult = this.DeviceRemoveDeviceSelect(e.Payload);
        
        // Only a successful removal gets a response; a failed one sends nothing back to the hub.
        if (removeDevicesResult.IsSuccess)
            this.hubConnection.SendMessage(new RemoveDeviceResponseMessage(removeDevicesResult, e.ObjectId));
    }
    
    private void OnDiscoverySoundTracks(object sender, DiscoverySoundTracksRequestMessage e) {
        _ = Task.Run(async () => {
            // Step 1: Check if the device that request communication exists?
            YouviPlugin theSinglePlugin = this.RetrieveSinglePluginRequest(e.Payload.pluginID);

            // Step 2: Read the playlist from the device
            SoundSystemTracksListDTO soundTracksList;
            // Plugins that do not implement ISoundSystemTrackManager throw inside the task, so the
            // request gets no response.
            if (theSinglePlugin is ISoundSystemTrackManager soundTrackManager) {
                soundTracksList = await soundTrackManager
                    .DiscoverySoundTrackRequestHandlingAsync(new SoundTracksDiscoveryRequestDTO(e.Payload.param));
            } else throw new InvalidOperationException(SoundSystemTrackManagerNotExisting);

            // Step 3: Fire off the async playlist result
            await this.hubConnection
                .DiscoverySoundTracksResponse(
                    new DiscoverySoundTracksResponseMessage(soundTracksList, e.ObjectId));
        });
    }
    
    private void OnDiscoverySoundPlayList(object sender, DiscoverPlayListRequestMessage e) {
        _ = Task.Run(async () => {
            // Check if the plugin support retrieval of soundTracks
            YouviPlugin theSinglePlugin = this.RetrieveSinglePluginRequest(e.Payload.pluginID);

            // Fire off the async soundTracks request

            PlayListTrackDTO playListTrackResults;
            // Same rule as track discovery, for ISoundSystemPlayListManager; the discovery request
            // is sent with no parameters from the payload.
            if (theSinglePlugin is ISoundSystemPlayListManager playlistManager) {
                playListTrackResults = await playlistManager
                    .DiscoveryPlayListRequestHandlingAsync(new PlayListDiscoveryRequestDTO());
            }
            else throw new InvalidOperationException(SoundSystemPlayListManagerNotExisting);

            await this.hubConnection
                .DiscoverPlayListResponse(
                    new DiscoverPlayListResponseMessage(playListTrackResults, e.ObjectId));
        });
    }
    
    private void OnGetPluginsRequest(object sender, GetPluginsRequestMessage e) {
        // Answers synchronously with one PluginDTO per registered plugin, connected or not.
        this.hubConnection.SendMessage(
            new GetPluginsResponseMessage(
                this.Plugins.Select((s) => new PluginDTO(s)), e.ObjectId));
    }
    
    private void FetchDeviceHistoryServerData(object sender, FetchDeviceHistoryServerDataRequestMessage e) {
        _ = Task.Run(async () => {
            // Try 1: Check if the plugin that request discovery mode is connection & is known as part of the plugin host is existing
            YouviPlugin singlePlugin = this.RetrieveSinglePluginRequest(e.Payload.DeviceDTO.PluginId);

            SmartHomeDevice device = this.RetrieveSingleDeviceByDeviceId(e.Payload.DeviceDTO.DeviceId);

            // The device fetches its history attributes first; the response DTO is then built from
            // the device and plugin Id.
            HistoryDataRequestSupportStatusType resul = await device.HISTORY_FetchDataAttributesFromDeviceAsync();
            await this.hubConnection.FetchDevicesHistoryDataResponse(
                new DevicesHistoryDataResponseMessage(
                    new DevicesHistoryDataResponseDTO(device, singlePlugin.Id), e.ObjectId));
        });
    }
    
    /// <summary>
    /// Also called directly by discovery and device creation with a request message built there, so
    /// each new device triggers a support-status response.
    /// </summary>
    private void CHECK_DeviceSupportsHistoryData(object sender, DeviceSupportsHistoryDataRequestMessage e) {
        _ = Task.Run(async () => {
            // Try1: Check if the plugin that request discovery mode is connection & is known as part of the plugin host is existing
            YouviPlugin singlePlugin = this.RetrieveSinglePluginRequest(e.Payload.Request.PluginId);
            
            // Try2: See if the device is exposed
            SmartHomeDevice device = this.RetrieveSingleDeviceByDeviceId(e.Payload.Request.Device.DeviceId);
            
            // Response: See if a device supports the retrievel of a device history as type which is supported
            HistoryDataRequestSupportStatusType resul = await device.HISTORY_DeviceSupportStatus();
            await this.hubConnection.DeviceSupportsHistoryDataResponse(
                new DeviceSupportsHistoryDataRequestResponse(
                    new DevicesHistoryDataResponseDTO(device, singlePlugin.Id, resul), e.ObjectId));
        });
    }

    // ================== Private methods ============================
    
    private void OnOnInitializePlugin(object sender, InitializePluginRequestMessage e) {
        _ = Task.Run(async () => {
            // The response uses the Id of the plugin returned by initialization, not the Id from
            // the request payload.
            YouviPlugin plugin = await this.InitializePluginRequestAsync(e.Payload.PluginId);
            await this.hubConnection.InitializedPluginRequestResponse(
                new InitializePluginRequestResponseMessage(new InitializePluginResponseDTO(plugin.Id), e.ObjectId));
        });
    }
    
    private void PluginOnOnSendMessage(object sender, string e) {
        _ = Task.Run(async () => {
            // Only senders that are PluginMessage instances are forwarded; the string argument is
            // not used.
            if (sender is PluginMessage plugin) {
                await this.hubConnection.PluginMessageSend(new PluginMessageRequestMessage(plugin));
            }
        });
    }
    
    private void OnConnectPlugin(object sender, ConnectPluginRequestMessage e) {
        _ = Task.Run(async () => {
            YouviPlugin plugin = await this.ConnectPluginAsync(e.Payload.PluginId);
            // The connect response goes out first, and the connected state is written after it.
            await this.hubConnection.ConnectPluginRequestResponse(
                new ConnectPluginResponseMessage(new PluginDTO(plugin), e.ObjectId));
            await this.WritePluginState(plugin.Id, true);
        });
    }
    
    private void OnDisConnectPlugin(object sender, DisconnectPluginRequestMessage e) {
        // Runs synchronously and always answers with whatever the disconnect step returned.
        DisconnectPluginResponse disconnectPluginResponseDTO = this.DisconnectCommunicationStop(e.Payload);
        this.hubConnection.SendMessage(new DisconnectPluginResponseMessage(disconnectPluginResponseDTO, e.ObjectId));
    }
    
    private void OnAuthorizationPlugin(object sender, AuthorizationPluginRequestMessage e) {
        _ = Task.Run(async () => {
            // Success is reported only after authorization completes; a throw leaves the request
            // without a response.
            await this.AuthorizationPluginRequestAsync(e.Payload.OAuthGrantTypeCode, e.Payload.PluginId);
            await this.hubConnection
                .AuthorizationPluginRequestResponse(new AuthorizationPluginResponseMessage(AuthorizationPluginResponse.Success, e.ObjectId));
        });
    }
    
    private YouviPlugin PluginRegistrationCallFactory(Type pluginType, Guid pluginID) {
        // Activator.CreateInstance needs a public parameterless constructor on the plugin type.
        YouviPlugin plugin = (YouviPlugin)System.Activator.CreateInstance(pluginType);
        PluginConfiguration pluginConfiguration = default;

        // PluginOperations receives the caller's Id directly, as plugin.Id is only set after
        // Configure and Build.
        pluginConfiguration = new PluginConfiguration(new PluginOperations(pluginID, this), this.knxAdapterClient);
        // The plugin fills the configuration in Configure, and Build runs afterwards, so this
        // order must be kept.
        plugin.Configure(pluginConfiguration);
        pluginConfiguration.Build();

        plugin.Id = pluginID;
        plugin.Configuration = pluginConfiguration;

        plugin.IsDebug = this.isDebugModeOn;

        // Only plugins whose configuration has a connection manager report connection changes to
        // this connector.
        if (plugin.Configuration.ConnectionManager != null)
            plugin.Configuration.ConnectionManager.ConnectionChanged += this.ConnectionManager_ConnectionChanged;

        this.SmartHomePluginsList.Add(plugin);
        // Dictionary.Add throws ArgumentException if a plugin with the same Id is already
        // registered.
        this.PluginsAndDeviceDict.Add(plugin.Id, new List<SmartHomeDevice> ());
        
        return plugin;
    }
    
    private YouviPlugin LoadSinglePluginTypeAssambly(Type pluginType) {
        YouviPlugin plugin = (YouviPlugin)System.Activator.CreateInstance(pluginType);
        
        // Uses the Id the plugin's constructor set, because this path never assigns one.
        var configuration = new PluginConfiguration(new PluginOperations(plugin.Id, this), this.knxAdapterClient);
        plugin.Configure(configuration);
        configuration.Build();
        plugin.Configuration = configuration;

        plugin.IsDebug = this.isDebugModeOn;

        if (plugin.Configuration.ConnectionManager != null)
            plugin.Configuration.ConnectionManager.ConnectionChanged += this.ConnectionManager_ConnectionChanged;

        this.SmartHomePluginsList.Add(plugin);
        this.PluginsAndDeviceDict.Add(plugin.Id, new List<SmartHomeDevice> ());

        return plugin;
    }
    
    private void ConnectionManager_ConnectionChanged(object sender, bool e) {
        // The sender must be an IConnectionManager, or the cast throws; Single throws unless
        // exactly one plugin with a connection manager has the sender's PluginId.
        YouviPlugin plugin = this.SmartHomePluginsList
            .Where((p) => p.Configuration?.ConnectionManager != null)
            .Single((p) => p.Id.Equals(((IConnectionManager)sender).PluginId));

        ConnectionStateDTO connectionState = new ConnectionStateDTO(plugin.Id, e);

        // The state write runs on its own task, so the event returns before the write finishes.
        _ = Task.Run(async () => await this.WriteConnectionState(connectionState));
    }
}
