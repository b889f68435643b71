/*
 * Connects to a SignalR hub whose URL embeds a numeric connection code, turns incoming JSON text
 * into typed message objects raised as events, and sends outgoing messages as serialized JSON.
 * ConnectAsync builds the connection, registers the receive handler and three lifecycle handlers,
 * and starts it, retrying when the first start fails. DisconnectAsync detaches those handlers and
 * disposes the connection, so it needs a prior ConnectAsync. Incoming text flows from
 * Handle_ReceivedMessage through HandleDeserializetMessage, which filters on one field, to
 * HandleDeserializeMessage, which picks an event by a type field. The shared m_hubConnection is
 * also read by the background loop that Task_Closed starts to restart a closed connection.
 */
using Microsoft.AspNetCore.SignalR.Client;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using TaldaLor.Common.Utils.Extensions;

using GALNOTO.SDK.DevicePlugins.Connector.Messages;

using static TaldaLor.Common.Utils.CommonLogging.LogManager;

using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.SDK.DevicePlugins.Connector.Resources;

namespace GALNOTO.SDK.DevicePlugins.Connector;

class SignalRConnector : DevicePluginConnector
{
    private readonly static LogManagerFactory _log = GetLogger<SignalRConnector>();
    /// <summary>
    /// Placed between the two resource fragments of the hub URL in ConnectAsync; for code 42 the
    /// URL is pis, then 42, then pit.
    /// </summary>
    private readonly int _connectionCodeInt;

    /// <summary>
    /// Null until ConnectAsync runs and again after DisconnectAsync; the restart loop relies on
    /// that to stop.
    /// </summary>
    private HubConnection m_hubConnection;

    /// <summary>
    /// Each event below is raised by HandleDeserializeMessage for one value of the message type
    /// field, synchronously inside the hub receive callback; with no subscriber the message is
    /// dropped.
    /// </summary>
    public event EventHandler<CreateDeviceRequestMessage> CreateDeviceRequest;
    public event EventHandler<PluginReadValueRequestMessage> PluginReadValueRequest;
    public event EventHandler<ExecuteActionMessage> ExecuteActionRequest;
    public event EventHandler<InitializePluginRequestMessage> InitializePluginRequest;
    public event EventHandler<ConnectPluginRequestMessage> ConnectPluginRequest;
    public event EventHandler<GetPluginsRequestMessage> GetPluginsRequest;
    public event EventHandler<UpdateDeviceRequestMessage> UpdateDeviceConfigurationRequest;
    public event EventHandler<RemoveDeviceRequestMessage> RemoveDeviceRequest;
    public event EventHandler<GetConnectionParamsResponseMessage> GetConnectionParamsResponse;
    public event EventHandler<DiscoveryRequestMessage> DiscoverDevicesRequest;
    public event EventHandler<FetchCityNameResponseMessage> FetchCityNameResponse;
    public event EventHandler<FetchYOUVILanguageResponseMessage> FetchYOUVILanguageResponse;
    public event EventHandler<DiscoverySoundTracksRequestMessage> DiscoverySoundTracksRequest;
    public event EventHandler<DiscoverPlayListRequestMessage> DiscoverPlayListRequest;
    public event EventHandler<IsConnectionManagerExistMessage> IsConnectionManagerExistRequest;
    public event EventHandler<ClearAllDeviceMessageRequest> ClearAllDeviceMessageRequest;
    public event EventHandler<AuthorizationPluginRequestMessage> AuthorizationPluginRequest;
    public event EventHandler<DisconnectPluginRequestMessage> DisconnectPluginRequest;
    public event EventHandler<GetBuildingPartIdResponseMessage> GetBuildingPartIdResponse;
    public event EventHandler<MoveDeviceToRoomResponseMessage> MoveDeviceToRoomResponse;
    public event EventHandler<FetchDeviceHistoryServerDataRequestMessage> FetchDeviceHistoryServerDataRequest;
    public event EventHandler<DeviceSupportsHistoryDataRequestMessage> DeviceSupportsHistoryDataRequest;

    /// <summary>
    /// Receive callback registered in ConnectAsync; it only forwards the raw text, and every parse
    /// or dispatch failure, including exceptions thrown by event subscribers, is caught and logged
    /// in HandleDeserializetMessage, so none reaches SignalR.
    /// </summary>
    private void Handle_ReceivedMessage(string message)
    {
        HandleDeserializetMessage(message);
    }

    /// <summary>
    /// Only stores the code; no connection exists until ConnectAsync is awaited.
    /// </summary>
    public SignalRConnector(int connectionCodeInt)
    {
        _connectionCodeInt = connectionCodeInt;
    }

    public async Task ConnectAsync()
    {
        var url = $"{Common_Logging.pis}{_connectionCodeInt}{Common_Logging.pit}";
        _log.Info(Common_Logging.piw + url);

        // Automatic reconnect uses the client's default policy, which retries after 0, 2, 10 and
        // 30 seconds and then gives up, raising Closed; Task_Closed takes over from there.
        m_hubConnection = new HubConnectionBuilder()
            .WithUrl(url)
            .WithAutomaticReconnect()
            .Build();

        // Registers Handle_ReceivedMessage for the hub method named by piu with one string
        // argument; the registration lives on the connection object and stays in place across
        // reconnects.
        m_hubConnection.On<string>(Common_Logging.piu, (message) => Handle_ReceivedMessage(message));

        // Handlers are attached before StartAsync so a drop right after start is already observed;
        // DisconnectAsync detaches these same three.
        m_hubConnection.Closed += Task_Closed;
        m_hubConnection.Reconnecting += Task_Reconnecting;
        m_hubConnection.Reconnected += Task_Reconnected;

        try
        {
            await m_hubConnection.StartAsync();
            _log.Info(Common_Logging.piv);
        }
        catch (Exception ex)
        {
            _log.Warn(Common_Logging.pix, ex);
            // The first start failed, so InitializeAsync retries on the same connection object. If
            // that also fails, the connection is disposed and the original exception rethrown, so
            // callers see the first error only after about 100 seconds of retries.
            var success = await InitializeAsync();

            if (success == false)
            {
                await DisconnectAsync();
                throw;
            }
        }
    }

    /// <summary>
    /// Makes up to ten more start attempts, each preceded by a 10-second wait: apiRestart runs 1
    /// through 10, so the worst case waits 100 seconds plus the time of ten failed starts. Returns
    /// true on the first success and false once all ten throw; each failure is logged with its
    /// attempt number.
    /// </summary>
    private async Task<bool> InitializeAsync()
    {
        _log.Info(Common_Logging.pjb);

        for (var apiRestart = 1; apiRestart < 11; apiRestart++)
        {
            try
            {
                await Task.Delay(10000);
                _log.Info(Common_Logging.pjc + apiRestart);
                await m_hubConnection.StartAsync();
                return true;
            }
            catch (Exception ex)
            {
                _log.Warn(Common_Logging.pjc + apiRestart + Common_Logging.pje, ex);
            }
        }

        return false;
    }

    public async Task DisconnectAsync()
    {
        // Called twice, or without a prior ConnectAsync, the null field makes the next line throw.
        _log.Info(Common_Logging.pim);

        // Closed is unsubscribed before disposing so that stopping the connection during disposal
        // cannot start the restart loop through Task_Closed.
        m_hubConnection.Closed -= Task_Closed;
        m_hubConnection.Reconnecting -= Task_Reconnecting;
        m_hubConnection.Reconnected -= Task_Reconnected;
        await m_hubConnection.DisposeAsync();
        // Clearing the field, together with the disposal above, makes a still-running
        // TrySetupHubConnection hit NullReferenceException or ObjectDisposedException, which ends
        // that loop.
        m_hubConnection = null;
    }

    /// <summary>
    /// Serializes the message with Newtonsoft.Json and invokes the hub method named by piz,
    /// awaiting and discarding its string reply. Every failure, including a connection that was
    /// never made, is logged and swallowed, so callers cannot learn whether delivery succeeded.
    /// </summary>
    public async Task SendMessageAsync(YouviWebSocketMessage message)
    {
        try
        {
            var jsnMessage = JsonConvert.SerializeObject(message);
            _ = await m_hubConnection.InvokeAsync<string>(Common_Logging.piz, jsnMessage);
            // Newlines are stripped so the logged JSON stays on one log line.
            _log.Debug(Common_Logging.pjg + jsnMessage.Replace(Environment.NewLine, string.Empty));
        }
        catch (Exception ex)
        {
            _log.Warn(Common_Logging.pjf + message, ex);
        }
    }

    /// <summary>
    /// Runs when the connection has closed, including after automatic reconnect gives up. The
    /// restart loop is started with Task.Run and not awaited, so this handler returns at once
    /// instead of holding up the connection's close processing.
    /// </summary>
    private Task Task_Closed(Exception exception)
    {
        _log.Info(Common_Logging.pjh, exception);
        _ = Task.Run(TrySetupHubConnection);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Restarts the same connection object for as long as its state reads Disconnected. After a
    /// successful start it waits 60 seconds before checking the state again; a failed start is
    /// logged and, skipping that wait, retried at once. apiRestart only numbers the attempts in the
    /// log.
    /// </summary>
    private async Task TrySetupHubConnection()
    {
        _log.Info(Common_Logging.pji);

        var apiRestart = 0;

        while (m_hubConnection.State == HubConnectionState.Disconnected)
        {
            try
            {
                apiRestart++;
                _log.Info(Common_Logging.pip, apiRestart);
                await m_hubConnection.StartAsync();
                await Task.Delay(60000);
            }
            catch (ObjectDisposedException) { _log.Warn(Common_Logging.pjj); break; }
            catch (NullReferenceException) { _log.Warn(Common_Logging.pjj); break; }
            catch (Exception exc)
            {
                // Any other failure keeps the loop going; the two exceptions caught above come
                // from a connection disposed or a field cleared by DisconnectAsync, and end the
                // loop instead.
                _log.Warn(Common_Logging.pjk, exc);
            }
        }

        _log.Info(Common_Logging.pjl);
    }

    /// <summary>
    /// Parses the raw text and forwards only objects whose pjm field equals pjn; others return
    /// silently. Invalid JSON, a missing pjm field (GetValue gives null, so ToString throws) and
    /// any exception from dispatch or from event subscribers are caught here and logged with the
    /// raw message.
    /// </summary>
    private void HandleDeserializetMessage(string message)
    {
        try
        {
            var jsonMessage = JObject.Parse(message);

            if (jsonMessage.GetValue(Common_Logging.pjm).ToString() != Common_Logging.pjn)
                return;

            HandleDeserializeMessage(jsonMessage);
        }
        catch (Exception ex)
        {
            _log.Warn(Common_Logging.pjo, ex, message);
        }
    }

    /// <summary>
    /// Reads the type field pjp and raises the matching event with the full JSON deserialized again
    /// into that event's message class. The comparisons run in order and the first match wins; a
    /// type matching none of them raises nothing.
    /// </summary>
    private void HandleDeserializeMessage(JObject json)
    {
        var messageType = json.GetValue(Common_Logging.pjp).ToString();

        // Logs the whole JSON for every type except pjq and pjr, whose branches below write their
        // own shorter log line.
        if (messageType != Common_Logging.pjq)
        {
            if (messageType != Common_Logging.pjr)
            {
                _log.Info(Common_Logging.pjs, json);
            }
        }

        if (messageType == null)
        {
            return;
        }

        if (messageType == Common_Logging.pjt)
        {
            // Each branch deserializes json.ToString(), so the message class receives the whole
            // object, not only a payload part.
            var serverMessage = JsonConvert.DeserializeObject<InitializePluginRequestMessage>(json.ToString());
            InitializePluginRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pjv)
        {
            var serverMessage = JsonConvert.DeserializeObject<CreateDeviceRequestMessage>(json.ToString());
            CreateDeviceRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pjw)
        {
            var serverMessage = JsonConvert.DeserializeObject<RemoveDeviceRequestMessage>(json.ToString());
            RemoveDeviceRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pjx)
        {
            var serverMessage = JsonConvert.DeserializeObject<UpdateDeviceRequestMessage>(json.ToString());
            UpdateDeviceConfigurationRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pkl)
        {
            var serverMessage = JsonConvert.DeserializeObject<ExecuteActionMessage>(json.ToString());
            ExecuteActionRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pkb)
        {
            var serverMessage = JsonConvert.DeserializeObject<PluginReadValueRequestMessage>(json.ToString());
            PluginReadValueRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pjq)
        {
            _log.Info(Common_Logging.pks);
            var serverMessage = JsonConvert.DeserializeObject<ConnectPluginRequestMessage>(json.ToString());
            ConnectPluginRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pkn)
        {
            var serverMessage = JsonConvert.DeserializeObject<GetPluginsRequestMessage>(json.ToString());
            GetPluginsRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pjr)
        {
            _log.Info(Common_Logging.pkt);
            var serverMessage = JsonConvert.DeserializeObject<GetConnectionParamsResponseMessage>(json.ToString());
            GetConnectionParamsResponse?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pke)
        {
            _log.Info(Common_Logging.pku);
            var serverMessage = JsonConvert.DeserializeObject<DiscoveryRequestMessage>(json.ToString());
            DiscoverDevicesRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pjy)
        {
            _log.Info(Common_Logging.pkv);
            var serverMessage = JsonConvert.DeserializeObject<FetchCityNameResponseMessage>(json.ToString());
            FetchCityNameResponse?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pkf)
        {
            _log.Info(Common_Logging.pkw);
            var serverMessage = JsonConvert.DeserializeObject<FetchYOUVILanguageResponseMessage>(json.ToString());
            FetchYOUVILanguageResponse?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pki)
        {
            _log.Info(Common_Logging.pkx);
            var serverMessage = JsonConvert.DeserializeObject<DiscoverySoundTracksRequestMessage>(json.ToString());
            DiscoverySoundTracksRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pkp)
        {
            _log.Info(Common_Logging.pkx);
            var serverMessage = JsonConvert.DeserializeObject<DiscoverPlayListRequestMessage>(json.ToString());
            DiscoverPlayListRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pkj)
        {
            _log.Info(Common_Logging.pky);
            var serverMessage = JsonConvert.DeserializeObject<IsConnectionManagerExistMessage>(json.ToString());
            IsConnectionManagerExistRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pka)
        {
            _log.Info(Common_Logging.pkz);
            var serverMessage = JsonConvert.DeserializeObject<ClearAllDeviceMessageRequest>(json.ToString());
            ClearAllDeviceMessageRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pjz)
        {
            _log.Info(Common_Logging.pla);
            var serverMessage = JsonConvert.DeserializeObject<AuthorizationPluginRequestMessage>(json.ToString());
            AuthorizationPluginRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pju)
        {
            _log.Info(Common_Logging.plb);
            var serverMessage = JsonConvert.DeserializeObject<DisconnectPluginRequestMessage>(json.ToString());
            DisconnectPluginRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pkc)
        {
            _log.Info(Common_Logging.plc);
            var serverMessage = JsonConvert.DeserializeObject<GetBuildingPartIdResponseMessage>(json.ToString());
            GetBuildingPartIdResponse?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pkg)
        {
            _log.Info(Common_Logging.pld);
            var serverMessage = JsonConvert.DeserializeObject<MoveDeviceToRoomResponseMessage>(json.ToString());
            MoveDeviceToRoomResponse?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pkk)
        {
            var serverMessage = JsonConvert.DeserializeObject<FetchDeviceHistoryServerDataRequestMessage>(json.ToString());
            FetchDeviceHistoryServerDataRequest?.Invoke(this, serverMessage);
        }
        else if (messageType == Common_Logging.pkh)
        {
            var serverMessage = JsonConvert.DeserializeObject<DeviceSupportsHistoryDataRequestMessage>(json.ToString());
            DeviceSupportsHistoryDataRequest?.Invoke(this, serverMessage);
        }
    }

    /// <summary>
    /// Only logs; the automatic-reconnect policy does the retrying, and the handler registered in
    /// ConnectAsync stays attached across the reconnect.
    /// </summary>
    private Task Task_Reconnecting(Exception exception)
    {
        _log.Info(Common_Logging.ple, exception);

        return Task.CompletedTask;
    }

    /// <summary>
    /// Logs the connection id after a successful automatic reconnect, which is a new id and not the
    /// one held before the drop.
    /// </summary>
    private Task Task_Reconnected(string connectionId)
    {
        _log.Info(Common_Logging.pir, connectionId);

        return Task.CompletedTask;
    }
}
