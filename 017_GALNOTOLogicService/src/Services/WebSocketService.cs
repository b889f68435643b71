/*
 * Keeps one SignalR hub connection to the message bus, built by OpenWSConnection from an IP
 * address and the configured REST service port. Incoming strings on the hub's receive callback are
 * parsed as JSON, routed by their MessageType or NameSpace field, deserialized into one of four
 * message classes and raised through the matching event. SendMessage invokes the hub's send
 * method. OpenWSConnection must run first, since SendMessage and CloseWSConnection both
 * dereference the connection. Short drops are left to SignalR's automatic reconnect; once the
 * connection reports Closed, a background loop retries StartAsync every 30 seconds until it
 * connects or the connection is disposed.
 */
using System.Net;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GALNOTO.Logic.Service.IMessageBusProxies;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Extensions;
using GALNOTO.Logic.Service.Model.WebSocket;

namespace GALNOTO.Logic.Service.Services;

public class WebSocketService : IWebSocketService
{
    private static readonly LogManagerFactory Log = LogManager.GetLogger<WebSocketService>();


    public event EventHandler<SmartHomeWebSocketMessage>? SmartHomeMessageReceived;
    public event EventHandler<ProjectWebSocketMessage>? ProjectMessageReceived;
    public event EventHandler<SettingsWebSocketMessage>? SettingsMessageReceived;
    public event EventHandler<TelegramWebSocketMessage>? TelegramMessageReceived;
    /// <summary>
    /// Null until OpenWSConnection runs and again after CloseWSConnection; the reconnect loop reads
    /// this same field on every pass.
    /// </summary>
    private HubConnection? _connection;


    public async Task OpenWSConnection(IPAddress ipAddress)
    {
        // The REST service's hub, on its port from the services configuration.
        var messageBusUrl = $"http://{ipAddress}:{GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Read().RESTServicePort}/youviWebSocket";
        _connection = new HubConnectionBuilder()
            .WithUrl(messageBusUrl)
            .WithAutomaticReconnect()
            .Build();

        _connection.Reconnecting += Connection_Reconnecting;
        _connection.Reconnected += Connection_Reconnected;
        _connection.Closed += Connection_Closed;

        // The hub pushes its messages through ReceiveMessageFromYouvi; SendMessage calls SendMessageToYouvi.
        _connection.On<string>(nameof(IWSProxy.ReceiveMessageFromYouvi), HandleWebSocketMessage);
        Log.Info($"Connecting to Messagebus using WebSocket: {messageBusUrl}");
        try
        {
            await _connection.StartAsync();
            Log.Info("Start of connection to websocket finished succesfully.");
        }
        catch (Exception ex)
        {
            Log.Warn("Start of connection to websocket failed.", ex);
            // Unhooks the handlers, disposes the connection and sets the field to null, so a
            // failed open leaves no connection behind before the exception reaches the caller.
            await CloseWSConnection();
            throw;
        }
    }

    private Task Connection_Reconnecting(Exception? arg)
    {
        Log.Info("Reconnecting to Messagebus using WebSocket", arg);
        return Task.CompletedTask;
    }

    private Task Connection_Reconnected(string? arg)
    {
        Log.Info("Reconnecting to Messagebus using WebSocket", arg);
        return Task.CompletedTask;
    }


    private Task Connection_Closed(Exception? arg)
    {
        Log.Info("Close of connection to websocket is finished.", arg);
        // The loop runs detached so this handler returns at once. A deliberate close does not
        // reach here, because CloseWSConnection removes this handler before disposing.
        _ = Task.Run(InfiniteReconnect);
        return Task.CompletedTask;
    }

    private async Task InfiniteReconnect()
    {
        try
        {
            Log.Info("websocket is disconnected, trying to reconnect.");
            var attempt = 0;
            // A successful StartAsync leaves the state as Connected and ends the loop. A failed
            // StartAsync is logged and retried; only a disposed or removed connection leaves the
            // loop into the catches below.
            while (_connection!.State == HubConnectionState.Disconnected)
            {
                attempt++;
                Log.Info("Attempted reconnecting to MessagebusWebSocket.", attempt);
                try
                {
                    await _connection.StartAsync();
                }
                catch (Exception ex) when (ex is not ObjectDisposedException && ex is not NullReferenceException)
                {
                    Log.Warn("Reconnect attempt to Messagebus WebSocket failed.", ex);
                }
                // The wait also follows a successful start. For example, if attempt 1 fails and
                // attempt 2 succeeds, the state reads Connected only after the second 30-second
                // wait, so the loop ends about 60 seconds after it began.
                await Task.Delay(30000);
            }
            Log.Info("Reconnected to Messagebus WebSocket.");
        }
        catch (ObjectDisposedException)
        {
            Log.Info("Websocket Connaction is disposing.");
        }
        catch (NullReferenceException)
        {
            Log.Info("Websocket Connaction is disposing.");
        }
        catch (Exception ex)
        {
            Log.Error("Error during connection to Messagebus WebSocket.", ex);
        }
    }

    public async Task CloseWSConnection()
    {
        Log.Info("Closing connection to Messagebus WebSocket.");
        // Closed is removed before DisposeAsync so that disposing does not start
        // InfiniteReconnect.
        _connection!.Closed -= Connection_Closed;
        _connection.Reconnected -= Connection_Reconnected;
        _connection.Reconnecting -= Connection_Reconnecting;
        await _connection.DisposeAsync();
        _connection = null;
    }

    public async Task SendMessage(WebSocketBaseMessage message)
    {
        try
        {
            // The string the hub returns is discarded. Any failure, including a null connection
            // before open, is logged and swallowed, so callers never see a send error.
            await _connection!.InvokeAsync<string>(nameof(IWSProxy.SendMessageToYouvi), message);
        }
        catch (Exception ex)
        {
            Log.Warn($"Error while Send:{message}", ex);
        }
    }

    private void HandleWebSocketMessage(string jsonMessage)
    {
        try
        {
            var messageObj = JObject.Parse(jsonMessage);
            // The REST hub names the channel in NameSpace; a MessageType, where sent, wins. A message
            // with neither throws and is logged below. Unknown types fall through the switch and are
            // dropped silently.
            var messageType = (messageObj.GetValue("MessageType") ?? messageObj.GetValue("NameSpace"))!.ToString();

            switch (messageType)
            {
                case nameof(SmartHomeWebSocketMessage):
                case "shl_deviceValueChanged":
                case "DEVICES_CHANGED":
                    // Each handler receives the raw string rather than messageObj, so the full
                    // message is deserialized again into its own type.
                    HandleSmartHomeMessage(jsonMessage);
                    break;
                case nameof(ProjectWebSocketMessage):
                case "SmartHome":
                    HandleProjectMessage(jsonMessage);
                    break;
                case nameof(SettingsWebSocketMessage):
                    HandleSettingsMessage(jsonMessage);
                    break;
                case nameof(TelegramWebSocketMessage):
                case "telegramReceived":
                    HandleTelegramMessage(jsonMessage);
                    break;
            }
        }
        catch (Exception ex)
        {
            Log.Warn("Error during parsing Webscoket JSON!", ex, jsonMessage);
        }
    }

    private void HandleSmartHomeMessage(string jsonMessage)
    {
        Log.Debug("Message received: ", jsonMessage.FormatJsonStringToOneLine());
        var message = JsonConvert.DeserializeObject<SmartHomeWebSocketMessage>(jsonMessage);
        // Subscribers run synchronously on the hub callback. An exception from them or from
        // deserialization is caught and logged in HandleWebSocketMessage as a JSON parsing error.
        SmartHomeMessageReceived?.Invoke(this, message!);
    }

    private void HandleProjectMessage(string jsonMessage)
    {
        Log.Info($"Project Message received: {jsonMessage.FormatJsonStringToOneLine()}");
        var message = JsonConvert.DeserializeObject<ProjectWebSocketMessage>(jsonMessage);
        ProjectMessageReceived?.Invoke(this, message!);
    }

    private void HandleSettingsMessage(string jsonMessage)
    {
        Log.Info($"Settings Message received: {jsonMessage.FormatJsonStringToOneLine()}");
        var message = JsonConvert.DeserializeObject<SettingsWebSocketMessage>(jsonMessage);
        SettingsMessageReceived?.Invoke(this, message!);
    }

    private void HandleTelegramMessage(string jsonMessage)
    {
        Log.Debug($"Telegram Message received: {jsonMessage.FormatJsonStringToOneLine()}");
        var message = JsonConvert.DeserializeObject<TelegramWebSocketMessage>(jsonMessage);
        TelegramMessageReceived?.Invoke(this, message!);
    }
}
