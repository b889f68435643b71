/*
 * Handles plugin requests arriving from a message bus and sends each reply back to the bus. Each
 * handler builds a response from the request payload and tags it with the request's ObjectId so
 * the reply can be tied to its request. Initialization runs under m_Lock, so concurrent initialize
 * requests run one at a time. Connecting subscribes the requester and the plugin manager client
 * and starts a single background discoverability task. Device value changes are pushed as
 * unsolicited read-value messages.
 */
using Microsoft.AspNetCore.SignalR.Client;
using System.Net.NetworkInformation;
using System.Collections.Concurrent;
using GALNOTO.SDK.DevicePlugins.Enums;
using GALNOTO.SDK.DevicePlugins.Exceptions;
using GALNOTO.SDK.DevicePlugins.Connector.Operations;
using GALNOTO.SDK.DevicePlugins.Devices;
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;
using GALNOTO.SDK.DevicePlugins.Connector.Properties;
using static GALNOTO.SDK.DevicePlugins.Global;

namespace GALNOTO.SDK.DevicePlugins.Connector;

internal partial class YouviWebSocketApiConnector : WebSocketApiConnectorBase, IDisposable
{
    private async Task FetchDeviceHistoryServerDataAsync(FetchDeviceHistoryServerDataRequestMessage message)
    {
        var response = await GetDeviceHistoryServerDataAsync(message.Payload);
        // Copying the request's ObjectId onto the response is what ties this reply to the request
        // that asked for it.
        response.ObjectId = message.ObjectId;

        await SendToMessageBus(response);
    }

    private async Task DeviceSupportsHistoryDataAsync(DeviceSupportsHistoryDataRequestMessage message)
    {
        var response = CheckDeviceSupportsHistoryData(message.Payload);
        response.ObjectId = message.ObjectId;

        await SendToMessageBus(response);
    }

    private async Task InvokeAsync(InitializePluginRequestMessage message)
    {
        try
        {
            Logger.Info("Start InvokeAsync");
            // Waiting on the lock makes a second initialize request wait until the first has
            // finished initializing and replying.
            await m_Lock.WaitAsync();
            var response = Initialize(message.Payload);

            await  SendToMessageBus(new InitializePluginResponseMessage(message.ObjectId, response));
        }
        finally
        {
            Logger.Info("End InvokeAsync");
            m_Lock.Release();
        }
    }

    /// <summary>
    /// A value change does not answer any request, so the message gets a fresh Guid instead of an
    /// ObjectId, and the argument is cast to SmartHomeDevice.
    /// </summary>
    private async Task DeviceValueChangedCallback(object device)
    {
        await SendToMessageBus(
            new PluginReadValueResponseMessage(new ReadDeviceValueResponse((SmartHomeDevice)device), Guid.NewGuid())
        );
        return;
    }

    private async Task Connect(ConnectPluginRequestMessage message)
    {
        ConnectPluginResponse? response = null;

        try
        {
            response = await PluginManager.ConnectPamAsync(m_PlugInId, m_PluginInstance);
            Logger.Info($"Connect Response: {response.Result}. Device Count {response.Devices?.Count ?? 0}.");
            m_SelfHostedApi.Subscribe(message.ObjectId);
            m_SelfHostedApi.Subscribe(PLUGIN_MANAGER_CLIENT);
            // The null check starts the discoverability task only on the first successful connect,
            // and later connects reuse it.
            if (m_CheckIfDevicesAreConnectedTask == null)
            {
                m_CheckIfDevicesAreConnectedTask = Task.Run(LookIfDevicesAreDiscoverable);
            }

            await SendToMessageBus(new ConnectPluginResponseMessage(message.ObjectId, response));
        }
        catch (Exception ex)
        {
            // A failure goes back as an error message under the same ObjectId instead of being
            // thrown to the caller.
            Logger.LogException(ex);
            await SendErrorToMessageBus(message.ObjectId, ex.Message);
        }
    }
}
