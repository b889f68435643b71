/*
 * Connects plugin configurations and loaded plugins to the driver connection: it creates devices,
 * runs device, playlist and track discovery, reads device history and passes OAuth authorize codes
 * on to plugins. Most methods find the entry in _configurations whose PluginId matches, call the
 * manager it holds and wrap the result in a response object. The discovery and history methods
 * catch any exception, log it as a warning and return a response that carries only the exception
 * message. CreateDevice and the OAuth method have no catch, so their exceptions reach the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Common;
using TaldaLor.Common.SimpleClasses;
using TaldaLor.Common.Utils;
using GALNOTO.MessageBus.Common.Enums;
using GALNOTO.MessageBus.Common.Impl.JSON;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.DeviceLayer;
using GALNOTO.MessageBus.Common.Models.MasterDataLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using GALNOTO.SDK.DevicePlugins;
using GALNOTO.SDK.DevicePlugins.Connector;
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;
using GALNOTO.SDK.DevicePlugins.Connector.Operations;
using GALNOTO.SDK.DevicePlugins.Devices;
using GALNOTO.SDK.DevicePlugins.Devices.Ac;
using GALNOTO.SDK.DevicePlugins.Devices.Climates;
using GALNOTO.SDK.DevicePlugins.Devices.Lights;
using GALNOTO.SDK.DevicePlugins.Devices.MediaControls;
using GALNOTO.SDK.DevicePlugins.Devices.SoundSystem;

internal partial class GalnotoConnector : IDisposable
{
    public async Task<SmartHomeDevice> CreateDevice(
        DeviceConfiguration deviceConfiguration,
        Guid pluginId
    )
    {
        // The configuration is serialized to a JObject so that the request carries the device
        // properties as JSON.
        var deviceProperties = JObject.FromObject(deviceConfiguration);

        // A new random DeviceId is made on every call, so calling twice with the same
        // configuration makes two separate devices.
        CreateDeviceRequest request = new()
        {
            PluginId = pluginId,
            DeviceId = Guid.NewGuid(),
            DeviceProperties = deviceProperties,
        };

        // The CreatedDevice built from the request is first sent to the driver and then returned
        // to the caller.
        var createdDevice = CreatePluginDeviceRequestCreator(request);

        // This call is awaited before the method returns, so a failure here propagates and the
        // device is not returned.
        await this._driverConnection.CreatePluginDeviceAsync(
            new PluginCreateDeviceRequest()
            {
                Device = createdDevice.CreatedDevice,
                Request = request,
            }
        );

        return createdDevice.CreatedDevice;
    }

    public async Task<DiscoveryDevicesResponse> DiscoverDevices(Guid requestPluginId)
    {
        try
        {
            _log.Info($"{nameof(GalnotoConnector)}.{nameof(DiscoverDevices)}(pluginId={requestPluginId}");

            // Single throws when no configuration, or more than one, has this PluginId; the catch
            // below turns that into an error response.
            DiscoveryManager discovery = _configurations
                .Single(config => config.PluginId == requestPluginId)
                .Configuration.DiscoveryManager;

            // The ?? check applies to the awaited result, so a null list becomes an
            // InvalidOperationException whose message reaches the caller through the catch.
            IEnumerable<DeviceConfiguration> deviceConfigurations =
                await discovery?.DiscoverDevices()
                ?? throw new InvalidOperationException(
                    $"DiscoveryManager.DiscoverDevices not implemented"
                );

            _log.Info("discovered devices");

            // Each discovered configuration becomes a CreateDeviceRequest with its own new
            // DeviceId; no device is created here.
            return new DiscoveryDevicesResponse(
                deviceConfigurations.Select(deviceConfig => new CreateDeviceRequest()
                {
                    PluginId = requestPluginId,
                    DeviceId = Guid.NewGuid(),
                    DeviceProperties = JObject.FromObject(deviceConfig),
                }).ToList()
            );
        }
        catch (Exception e)
        {
            _log.Warn($"{nameof(GalnotoConnector)}.{nameof(DiscoverDevices)} failed:", e);

            // The error response keeps only the message; the full exception goes only to the
            // warning log.
            return new DiscoveryDevicesResponse(e.Message);
        }
    }

    public async Task<DiscoverySoundPlayListResponse> DiscoverySoundPlayList(
        Guid pluginId,
        Guid? deviceId
    )
    {
        try
        {
            _log.Info($"{nameof(GalnotoConnector)}.{nameof(DiscoverySoundPlayList)}(pluginId={pluginId}");

            // Uses the same single-match lookup by PluginId as DiscoverDevices, so an unknown or
            // duplicated id ends in the catch.
            SoundSystemPlayListManager soundSystemPlayListManager = this
                ._configurations.Single(config => config.PluginId == pluginId)
                .Configuration.SoundSystemPlayListManager;

            // deviceId may be null and is passed on to the manager unchanged.
            IEnumerable<PlayList> playLists =
                await soundSystemPlayListManager?.SoundPlayListDiscovery(deviceId)
                ?? throw new InvalidOperationException($"SoundPlayListDiscovery not implemented");

            return new DiscoverySoundPlayListResponse(playLists);
        }
        catch (Exception ex)
        {
            _log.Warn($"{nameof(GalnotoConnector)}.{nameof(DiscoverySoundPlayList)} failed:", ex);
            return new DiscoverySoundPlayListResponse(ex.Message);
        }
    }

    public async Task<DiscoverySoundTracksResponse> DiscoverySoundTracks(
        Guid pluginId,
        Guid? deviceId
    )
    {
        try
        {
            _log.Info($"{nameof(GalnotoConnector)}.{nameof(DiscoverySoundTracks)}(pluginId={pluginId}");

            SoundSystemFavoriteTrackManager soundSystemTrackManager = this
                ._configurations.Single(config => config.PluginId == pluginId)
                .Configuration.SoundSystemTrackManager;

            IEnumerable<SoundTrack> tracks =
                await soundSystemTrackManager?.SoundTracksDiscovery(deviceId)
                ?? throw new InvalidOperationException($"SoundTracksDiscovery not implemented");

            return new DiscoverySoundTracksResponse(tracks);
        }
        catch (Exception ex)
        {
            _log.Warn($"{nameof(GalnotoConnector)}.{nameof(DiscoverySoundTracksResponse)} failed:", ex);

            return new DiscoverySoundTracksResponse(ex.Message);
        }
    }

    public async Task<FetchDeviceHistoryServerDataResponseMessage> FetchDeviceHistoryServerData(
        FetchDeviceHistoryServerDataRequest request
    )
    {
        try
        {
            this._log.Info(
                $"{nameof(GalnotoConnector)}.{nameof(FetchDeviceHistoryServerData)}(deviceId={request.DeviceId}"
            );

            List<HistoryDataDTO> rows;
            // An unknown device id gives an empty row list rather than an error.
            SmartHomeDevice device = GetDevice(request.DeviceId);
            if (device is { })
            {
                // An Interval of 24 selects the day scale and any other value selects the hour
                // scale, so 1 or 12 both give hourly data. DateBegin is converted to Unix seconds,
                // while DateEnd is passed as its string form.
                rows = await device.GetHistoryData(
                    request.Interval == 24 ? EScale.Day : EScale.Hour,
                    new DateTimeOffset(request.DateBegin).ToUnixTimeSeconds(),
                    request.DateEnd.ToString()
                );
            }
            else
            {
                rows = new List<HistoryDataDTO>();
            }

            return new FetchDeviceHistoryServerDataResponseMessage(
                new FetchDeviceHistoryServerDataResponse(rows)
            );
        }
        catch (Exception ex)
        {
            this._log.Warn(
                $"{nameof(GalnotoConnector)}.{nameof(FetchDeviceHistoryServerData)} failed with deviceId = {request.DeviceId}",
                ex
            );

            // Errors are wrapped in the same message type as a successful result, so callers must
            // check the inner response.
            return new FetchDeviceHistoryServerDataResponseMessage(
                new FetchDeviceHistoryServerDataResponse(ex.Message)
            );
        }
    }

    public async Task RequestServerOAuthAuthorizeCodeAsync(
        Guid pluginId,
        OAuthGrantTypeCodeParameters grantTypeCodeParameters
    )
    {
        // When Plugins is null, nothing is notified and the task completes.
        if (Plugins is { })
        {
            // Every plugin that offers the notification service receives the same pluginId, not
            // only the plugin with that id. The calls are awaited one after another, so an
            // exception stops the loop.
            foreach (TelriviaPlugin plugin in Plugins)
            {
                // A null plugin, or a service of another type, gives null here through ?. and the
                // as cast, and that plugin is skipped.
                IOAuthAuthorizeNotification notification = plugin.Plugin?.GetService(
                    typeof(IOAuthAuthorizeNotification)
                ) as IOAuthAuthorizeNotification;

                if (notification is { })
                {
                    await notification.HandleOAuthAuthorizeCodeNotificationAsync(
                        pluginId,
                        grantTypeCodeParameters
                    );
                }
            }
        }
    }
}
