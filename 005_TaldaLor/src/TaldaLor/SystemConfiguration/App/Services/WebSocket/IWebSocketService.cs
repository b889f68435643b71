/*
 * Declares a WebSocket link to a host: open it for a given YouviOsInformation, send a
 * WebSocketBaseMessage, close it, and receive events for heartbeat, connection-state,
 * user-settings and update messages. Two static classes follow, holding string constants used as
 * event names and as SignalR channel names.
 */
using TaldaLor.SystemConfiguration.App.Message;
using TaldaLor.SystemConfiguration.App.Models.Discovery;

using System;
using System.Threading.Tasks;

namespace TaldaLor.SystemConfiguration.App.Services.WebSocket;

public interface IWebSocketService
{
    event EventHandler<WebSocketBaseMessage> HeartbeatMessageReceived;
    event EventHandler<ConnectionStateMessage> ConnectionStateMessageReceived;
    event EventHandler UserSettingsChangedMessageReceived;
    event EventHandler YouviUpdateMessageReceived;
    Task OpenWSConnection(YouviOsInformation youvi);
    Task SendMessage(WebSocketBaseMessage message);
    Task CloseWSConnection();
}

/// <summary>
/// Event names kept as const strings, so each sender and handler compares against a single
/// spelling.
/// </summary>
public static class WebSocketEvents
{
    public const string Settings = "settings";
    public const string AcceptCall = "acceptCall";
    public const string HangupCall = "hangupCall";
    public const string RejectCall = "rejectCall";
    public const string MuteMic = "muteMic";
    public const string Unlock = "unlock_door";
    public const string DoorintercomStatus = "doorintercom_status";
    public const string DoorintercomMissedCall = "doorintercom_missed_call";
    public const string ReadDoorintercomStatus = "read_doorintercom_status";
    public const string DisplayPowerStateChanged = "display_powerstate_changed";
}

/// <summary>
/// SignalR channel names, each a dotted string under the events.bus prefix.
/// </summary>
public static class SignalRNamespaces
{
    public const string SipChannel = "events.bus.sip";
    public const string PanelDevicesChannel = "events.bus.panelDevice";
    public const string VisuChannel = "events.bus.Visu";
}
