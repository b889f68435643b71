/*
 * Turns plugin operations into request/response exchanges over a WebSocket client: each public
 * call wraps its input in a request message, sends it, and waits for the reply whose ObjectId
 * equals the request's ObjectId. Most calls also pass delegates that attach and detach a handler
 * on one response event of the client. A second path writes to the local device database: the
 * license check asks the plugin for its device configurations through _licenseService and stores
 * each one not yet present, and CreateYOUVIDevice builds a device from its request and stores it
 * directly. GetPluginPackages and GetPluginInfo both call GetPlugins, so each of them fetches the
 * full plugin list anew.
 */
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.Plugins;

public partial class PluginsService : IPluginsService
{
    /// <summary>
    /// Runs the license check against the plugin info held in _rennodorBasisPluginInfo and, if it
    /// carries the expected license, adds that plugin's configured devices to the local device
    /// database. Any failure is logged and swallowed, so a caller never sees an exception from
    /// here.
    /// </summary>
    public async Task LookForLicensesAndEnableDevices()
    {
        try
        {
            // A plugin info whose LicenseInformation is null or holds no matching ProductId leaves
            // the database untouched, without raising an error.
            if (IsPluginLicense(_rennodorBasisPluginInfo))
            {
                // Configurations are added one at a time, so an exception partway through stops
                // the loop, and devices stored before it stay in the database.
                await EnableDevices(_rennodorBasisPluginInfo);
            }
        }
        catch (Exception e)
        {
            // The exception object goes to the log with the message, so its details are kept even
            // though the caller never sees them.
            _log.Error("failed looking for plugin devices, error:", e);
        }
    }

    public async Task<List<PluginDTO>> GetPlugins()
    {
        var getPluginsRequest = new GetPluginsRequestMessage();
        // The third argument is a callback that sends the request itself, the same role taken by
        // the named responseTopicSendMessage argument in the other calls. This call passes no
        // event add/remove delegates, unlike the rest of the class.
        var resultMessage = await webSocketClient.SendMessage<GetPluginsResponseMessage, GetPluginsRequestMessage>(
            getPluginsRequest, m => m.ObjectId == getPluginsRequest.ObjectId,
            () => { webSocketClient.SendMessage(getPluginsRequest); }).ConfigureAwait(false);
        // ToList copies the payload into a new list, so a caller can change the returned list
        // without touching the response message.
        return resultMessage.Payload.ToList();
    }

    public async Task<List<PluginInformation>> GetPluginPackages()
    {
        var plugins = await GetPlugins().ConfigureAwait(false);
        // The `as` cast yields null for any element that is not a PluginInformation, so the result
        // has as many entries as GetPlugins returned, but some may be null.
        return plugins.Select(p => p as PluginInformation).ToList();
    }

    public async Task<PluginDTO> GetPluginInfo(string name)
    {
        var plugins = await GetPlugins().ConfigureAwait(false);
        // String equality here is ordinal and case-sensitive; Find returns the first match only,
        // or null when no plugin has that name.
        return plugins.Find(p => p.Name == name);
    }

    public async Task<bool> ConnectPlugin(ConnectPluginRequest connectPluginRequest)
    {
        var request = new ConnectPluginRequestMessage(connectPluginRequest);

        // The last two lambdas subscribe to and unsubscribe from
        // ConnectPluginResponseMessageReceived, so only that event's messages are seen, and the
        // ObjectId filter picks the one answering this request among concurrent ones.
        var resultMessage =
            await webSocketClient.SendMessage<ConnectPluginResponseMessage, ConnectPluginRequestMessage>(request,
                responseMessage => responseMessage.ObjectId == request.ObjectId,
                responseTopicSendMessage: () => webSocketClient.SendMessage(request),
                handler => webSocketClient.ConnectPluginResponseMessageReceived += handler,
                handler => webSocketClient.ConnectPluginResponseMessageReceived -= handler).ConfigureAwait(false);

        // Only the Success flag is handed back; the rest of the response is dropped.
        return resultMessage.Success;
    }

    public async Task<bool> DisconnectPlugin(DisconnectPluginRequest disconnectPluginRequest)
    {
        var request = new DisconnectPluginRequestMessage(disconnectPluginRequest);

        // Same exchange as ConnectPlugin, but listening on DisconnectResponseReceived.
        var resultMessage =
            await webSocketClient.SendMessage<DisconnectPluginResponseMessage, DisconnectPluginRequestMessage>(request,
                responseMessage => responseMessage.ObjectId == request.ObjectId,
                responseTopicSendMessage: () => webSocketClient.SendMessage(request),
                handler => webSocketClient.DisconnectResponseReceived += handler,
                handler => webSocketClient.DisconnectResponseReceived -= handler).ConfigureAwait(false);

        return resultMessage.Success;
    }

    /// <inheritdoc />
    public async Task<AuthorizationPluginResponse> AuthorizePlugin(AuthorizationPluginRequest request)
    {
        var requestMessage = new AuthorizationPluginRequestMessage(request);

        // This await has no ConfigureAwait(false), unlike the other calls, so the continuation
        // resumes on the captured context if there is one.
        var resultMessage =
            await webSocketClient.SendMessage<AuthorizationPluginResponseMessage, AuthorizationPluginRequestMessage>(
                requestMessage, responseMessage => responseMessage.ObjectId == requestMessage.ObjectId,
                responseTopicSendMessage: () => webSocketClient.SendMessage(requestMessage),
                handler => webSocketClient.AuthorizePluginResponseMessageReceived += handler,
                handler => webSocketClient.AuthorizePluginResponseMessageReceived -= handler);

        // The whole response payload object is returned, not a yes/no flag.
        return resultMessage.Payload;
    }

    /// <inheritdoc />
    public async Task<string> DiscoveryDevices(DiscoveryPluginDevicesRequest discoveryPluginDevicesRequest)
    {
        var requestMessage = new DiscoveryPluginDevicesRequestMessage(discoveryPluginDevicesRequest);

        DiscoveryPluginDevicesResponseMessage resultMessage =
            await webSocketClient.SendMessage<DiscoveryPluginDevicesResponseMessage, DiscoveryPluginDevicesRequestMessage>(
                requestMessage, responseMessage => responseMessage.ObjectId == requestMessage.ObjectId,
                responseTopicSendMessage: () => webSocketClient.SendMessage(requestMessage),
                handler => webSocketClient.DiscoveryDevicesResponseMessageReceived += handler,
                handler => webSocketClient.DiscoveryDevicesResponseMessageReceived -= handler).ConfigureAwait(false);

        // The discovery result comes back as a single string, passed through unchanged.
        return resultMessage.Payload;
    }
    
    /// <inheritdoc />
    public async Task<string> DiscoverySoundTracks(DiscoverySoundTracksRequest discoverySoundTracksRequest)
    {
        var requestMessage = new DiscoverySoundTracksRequestMessage(discoverySoundTracksRequest);

        var resultMessage =
            await webSocketClient.SendMessage<DiscoverySoundTracksResponseMessage, DiscoverySoundTracksRequestMessage>(
                requestMessage, responseMessage => responseMessage.ObjectId == requestMessage.ObjectId,
                responseTopicSendMessage: () => webSocketClient.SendMessage(requestMessage),
                handler => webSocketClient.DiscoverySoundTracksResponseMessageReceived += handler,
                handler => webSocketClient.DiscoverySoundTracksResponseMessageReceived -= handler).ConfigureAwait(false);

        // Same exchange as DiscoveryDevices, listening on
        // DiscoverySoundTracksResponseMessageReceived; the payload string is returned as is.
        return resultMessage.Payload;
    }

    /// <inheritdoc />
    public async Task<string> DiscoverySoundPlayList(DiscoverySoundPlayListRequest discoverySoundPlayListRequest)
    {
        var requestMessage = new DiscoverySoundPlayListRequestMessage(discoverySoundPlayListRequest);

        var resultMessage =
            await webSocketClient.SendMessage<DiscoverySoundPlayListResponseMessage,
                    DiscoverySoundPlayListRequestMessage>(
                requestMessage, responseMessage => responseMessage.ObjectId == requestMessage.ObjectId,
                responseTopicSendMessage: () => webSocketClient.SendMessage(requestMessage),
                handler => webSocketClient.DiscoveryPlayListResponseMessageReceived += handler,
                handler => webSocketClient.DiscoveryPlayListResponseMessageReceived -= handler).ConfigureAwait(false);

        // The play-list reply arrives on DiscoveryPlayListResponseMessageReceived and its string
        // payload is returned unchanged.
        return resultMessage.Payload;
    }

    /// <inheritdoc />
    public async Task<CreateRennodorDeviceResponse> CreateYOUVIDevice(
        CreateRennodorDeviceRequest createRennodorDeviceRequest)
    {
        // Wrapping the request gives a Payload holding both the Device and the Request, which the
        // task below reads.
        var requestMessage = new CreateYOUVIDeviceConfigurationReqMessage(createRennodorDeviceRequest);
        // This response is never filled in, so the returned payload is whatever the message's
        // default construction holds.
        var responseMessage = new CreateYOUVIDeviceConfigurationResMessage();

        // Creation and storage run on a thread-pool task. Exceptions are logged inside it and
        // rethrown to the caller.
        await Task.Run(async () =>
        {
            try
            {
                // The new device takes Name, RoomName and connection settings from Payload.Device,
                // but its PluginId from Payload.Request.
                var youviBasisPluginDevice =
                    CreateConcretePluginDevice(requestMessage.Payload.Device, requestMessage.Payload.Request);
                await _deviceDatabase.AddDevice(youviBasisPluginDevice);
            }
            catch (Exception ex)
            {
                _log.Error("Device creation failed with error ", ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }).ConfigureAwait(false);

        return responseMessage.Payload;
    }

    public async Task<List<PluginDevice>> GetAllPluginDevices()
    {
        // The method contains no await, so it completes synchronously; if GetPluginDevices returns
        // a collection that is not a List<PluginDevice>, the `as` cast makes the result null.
        return _deviceDatabase.GetPluginDevices() as List<PluginDevice>;
    }

    /// <inheritdoc />
    public async Task<bool> RemoveDevice(RemovePluginDeviceRequest request)
    {
        var requestMessage = new RemovePluginDeviceRequestMessage(request);

        // Removal is sent to the other side over the WebSocket; the local device database is not
        // changed here.
        var resultMessage =
            await webSocketClient.SendMessage<RemovePluginDeviceResponseMessage, RemovePluginDeviceRequestMessage>(
                requestMessage, responseMessage => responseMessage.ObjectId == requestMessage.ObjectId,
                responseTopicSendMessage: () => webSocketClient.SendMessage(requestMessage),
                handler => webSocketClient.RemoveDeviceResponseMessageReceived += handler,
                handler => webSocketClient.RemoveDeviceResponseMessageReceived -= handler).ConfigureAwait(false);

        return resultMessage.Payload;
    }

    /// <inheritdoc />
    public async Task<bool> CreateDevice(CreatePluginDeviceRequest request)
    {
        var requestMessage = new CreatePluginDeviceRequestMessage(request);

        // Creation here is only sent over the WebSocket; unlike AddMissingDevicesAsPluginDevice,
        // nothing is written to the local database.
        var resultMessage =
            await webSocketClient.SendMessage<CreatePluginDeviceResponseMessage, CreatePluginDeviceRequestMessage>(
                requestMessage, responseMessage => responseMessage.ObjectId == requestMessage.ObjectId,
                responseTopicSendMessage: () => webSocketClient.SendMessage(requestMessage),
                handler => webSocketClient.CreateDeviceResponseMessageReceived += handler,
                handler => webSocketClient.CreateDeviceResponseMessageReceived -= handler).ConfigureAwait(false);

        return resultMessage.Payload;
    }

    /// <inheritdoc />
    public async Task<bool> UpdateDevice(UpdatePluginDeviceRequest request)
    {
        var requestMessage = new UpdatePluginDeviceRequestMessage(request);

        // UpdateDeviceResponseMessageReceived carries the reply; its boolean payload is returned
        // unchanged.
        var resultMessage =
            await webSocketClient.SendMessage<UpdatePluginDeviceResponseMessage, UpdatePluginDeviceRequestMessage>(
                requestMessage, responseMessage => responseMessage.ObjectId == requestMessage.ObjectId,
                responseTopicSendMessage: () => webSocketClient.SendMessage(requestMessage),
                handler => webSocketClient.UpdateDeviceResponseMessageReceived += handler,
                handler => webSocketClient.UpdateDeviceResponseMessageReceived -= handler).ConfigureAwait(false);

        return resultMessage.Payload;
    }

    public async Task<bool> IsConnectionManagerExist()
    {
        var request = new IsConnectionManagerExistMessage();

        // Replies arrive on IsConnectionManagerExistsMessageReceived; the boolean payload is the
        // answer.
        var resultMessage =
            await webSocketClient
                .SendMessage<IsConnectionManagerExistResponseMessage, IsConnectionManagerExistMessage>(
                    request, message => message.ObjectId == request.ObjectId,
                    responseTopicSendMessage: () => webSocketClient.SendMessage(request),
                    handler => webSocketClient.IsConnectionManagerExistsMessageReceived += handler,
                    handler => webSocketClient.IsConnectionManagerExistsMessageReceived -= handler).ConfigureAwait(false);

        return resultMessage.Payload;
    }

    public async Task<bool> ClearAllDevices()
    {
        // ClearAllDevicesRequest is itself the message type, so no request model is wrapped.
        var requestMessage = new ClearAllDevicesRequest();

        var resultMessage =
            await webSocketClient.SendMessage<ClearAllDevicesResponse, ClearAllDevicesRequest>(requestMessage,
                message => message.ObjectId == requestMessage.ObjectId,
                responseTopicSendMessage: () => webSocketClient.SendMessage(requestMessage),
                handler => webSocketClient.ClearAllDevicesMessageReceived += handler,
                handler => webSocketClient.ClearAllDevicesMessageReceived -= handler).ConfigureAwait(false);

        return resultMessage.Payload;
    }

    /// <summary>
    /// serviceId defaults to null and is placed in the request unchanged.
    /// </summary>
    public async Task InitializePlugin(PluginDTO plugin, ConnectionSettings connectionSettings, string serviceId = null)
    {
        var requestMessage = new InitializePluginRequestMessage(new InitializePluginRequest
        {
            ConnectionSettings = connectionSettings,
            ServiceId = serviceId,
            Plugin = plugin
        });

        // The response is awaited but discarded, so the method completes only once the matching
        // InitializePluginResponseMessage arrives or SendMessage ends otherwise.
        await webSocketClient.SendMessage<InitializePluginResponseMessage, InitializePluginRequestMessage>(
            requestMessage, responseMessage => responseMessage.ObjectId == requestMessage.ObjectId,
            responseTopicSendMessage: () => webSocketClient.SendMessage(requestMessage),
            handler => webSocketClient.InitializePluginResponseMessageReceived += handler,
            handler => webSocketClient.InitializePluginResponseMessageReceived -= handler).ConfigureAwait(false);
    }

    private async Task EnableDevices(PluginDTO pluginDto)
    {
        var requestMessage = new GetConfigurationsMessage();

        // This request goes through _licenseService to the given plugin rather than through
        // webSocketClient, and is still matched by ObjectId.
        var resultMessage = await _licenseService
                .SendRequestMessageToPluginSpace<GetConfigurationsResponseMessage, GetConfigurationsMessage>(pluginDto,
                    requestMessage, message => message.ObjectId == requestMessage.ObjectId)
                .ConfigureAwait(false);

        foreach (var request in resultMessage.Payload)
        {
            // Each configuration is awaited before the next, so they are stored in payload order.
            await AddMissingDevicesAsPluginDevice(request).ConfigureAwait(false);
        }
    }

    private async Task AddMissingDevicesAsPluginDevice(CreatePluginDeviceRequest request)
    {
        // Existing devices are looked up per plugin, so a device counts as present only if its Id
        // is among that plugin's devices. Example: configurations for devices A and B where A is
        // already stored add only B, and running the license check again adds nothing.
        var devices = await _deviceDatabase.GetAllDevicesByPluginId(request.PluginId).ConfigureAwait(false);
        var isDeviceAdded = devices.FirstOrDefault(d => d.Id == request.DeviceId);
        if (isDeviceAdded != null) return;

        var device = CreatePluginDeviceWithConfiguration(request);
        await _deviceDatabase.AddDevice(device).ConfigureAwait(false);
    }

    private string GetLicenseProductKey(PluginDTO plugin)
    {
        return plugin.LicenseInformation.FirstOrDefault(l => l.Name == PluginConstants.LicenseName);
    }

    private bool IsPluginLicense(PluginDTO info)
    {
        // The null check must come first, since Any on a null sequence throws; an empty list gives
        // false.
        return info.LicenseInformation != null &&
               info.LicenseInformation.Any(p => p.ProductId == PluginConstants.LicenseId);
    }

    private YOUVIBasisPluginDevice CreateConcretePluginDevice(YOUVIBasisPluginDevice device,
        YOUVIBasisCreateDeviceConfiguration createRequest)
    {
        // A fresh ConnectionSettings is built instead of reusing the incoming object, so the
        // stored device shares no settings instance with the request. Only IP, Port and
        // ProtocolType are copied; any other settings property keeps its default.
        var youviBasisDevice = new YOUVIBasisPluginDevice
        {
            Name = device.Name,
            RoomName = device.RoomName,
            PluginId = createRequest.PluginId,
            ConnectionSettings = new ConnectionSettings
            {
                IP = device.ConnectionSettings.IP,
                Port = device.ConnectionSettings.Port,
                ProtocolType = device.ConnectionSettings.ProtocolType
            }
        };
        return youviBasisDevice;
    }

    private PluginDevice CreatePluginDeviceWithConfiguration(CreatePluginDeviceRequest request)
    {
        var device = new PluginDevice
        {
            Id = request.DeviceId,
            Name = request.DeviceName,
            DeviceType = request.DeviceType,
            PluginId = request.PluginId
        };

        // As in CreateConcretePluginDevice, only IP, Port and ProtocolType are copied into a new
        // settings object.
        device.ConnectionSettings = new ConnectionSettings()
        {
            IP = request.DeviceConnectionSettings.IP,
            Port = request.DeviceConnectionSettings.Port,
            ProtocolType = request.DeviceConnectionSettings.ProtocolType
        };
        device.RoomName = request.RoomName;
        // The explicit cast throws InvalidCastException when Configuration is some other type,
        // while a null Configuration passes through as null.
        device.Configuration = (YOUVIDevicePluginConfiguration)request.Configuration;

        return device;
    }
}
