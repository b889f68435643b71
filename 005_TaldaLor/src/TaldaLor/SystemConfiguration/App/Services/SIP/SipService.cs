/*
 * Links this panel's door intercoms to the server's SIP accounts and relays their calls over the
 * panel hub's SIP channel. Each ConnectedYouviChanged event tears all user agents down. For a
 * non-null server and a panel id from the local panel configuration, it then creates one agent per
 * settings entry fetched from the REST service, stored in agents with those settings. The agents'
 * call and registration events go out as status strings. Hub commands act on the agent of the last
 * incoming call, or on the first agent when there is none. SetupAsync is started without being
 * awaited, so it may still be running when commands arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.DependencyInjection;
using GALNOTO.MessageBus.Common.Models.Doorintercom;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Models.BradeTra;
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using TaldaLor.SystemConfiguration.App.Models.Doorintercom;
using TaldaLor.SystemConfiguration.App.Services.Doorintercom;
using TaldaLor.SystemConfiguration.App.Services.OS;
using TaldaLor.SystemConfiguration.App.Services.Panel;
using TaldaLor.SystemConfiguration.App.Services.WebSocket;
using TaldaLor.SystemConfiguration.App.Services.WebSocket.PanelSignalRClient;
using TaldaLor.SystemConfiguration.App.Services.YouviRestService;

namespace TaldaLor.SystemConfiguration.App.Services.SIP;

/// <summary>
/// The door intercom: when a server is connected, one SIP user agent per door intercom of this panel registers with its
/// SIP server (settings from the REST service). The panel hub's "events.bus.sip" commands accept, hang up, reject a
/// call or unlock the door (DTMF code); call and registration states go back on the same channel.
/// </summary>
public class SipService : ISipService
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<SipService>();
    /// <summary>
    /// Maps each agent to the settings it was built from; Unlock reads its DTMF code from here.
    /// </summary>
    private readonly Dictionary<cVaxSIPUserAgent, DoorIntercomSipSettings> agents = new Dictionary<cVaxSIPUserAgent, DoorIntercomSipSettings>();
    private readonly IPanelSignalRClientService panelHub = Ioc.Default.GetService<IPanelSignalRClientService>();
    /// <summary>
    /// Set when an agent's call comes in and cleared by the hang-up and reject commands; while it
    /// is null, commands fall back to the first agent.
    /// </summary>
    private cVaxSIPUserAgent activeCall;

    public SipService()
    {
        panelHub.MessageReceived += PanelHub_MessageReceived;
        // The handler discards the task, so the event does not wait for the set-up.
        Ioc.Default.GetService<IYouviService>().ConnectedYouviChanged += (s, youvi) => _ = SetupAsync(youvi);
    }

    public bool HasDoorIntercomClients => agents.Any();

    private async Task SetupAsync(YouviOsInformation youvi)
    {
        // Existing agents are uninitialised before the dictionary is cleared, on every server
        // change including a disconnect (null).
        foreach (var agent in agents.Keys)
        {
            agent.UnInitialize();
        }
        agents.Clear();
        if (youvi == null)
        {
            return;
        }

        string panelId = Ioc.Default.GetService<IPanelService>().GetConfiguration()?.PanelServiceId;
        if (string.IsNullOrEmpty(panelId))
        {
            log.Info("No panel id on this PC, no door intercom");
            return;
        }

        try
        {
            // A null settings list from the REST service counts as empty and leaves no agents.
            foreach (DoorIntercomSipSettings settings in await Ioc.Default.GetService<IYouviRestService>().FetchDoorintercomSettings(panelId) ?? new List<DoorIntercomSipSettings>())
            {
                var agent = new cVaxSIPUserAgent();
                // Each handler captures its own agent, so the agent that rings becomes the one the
                // next commands act on.
                agent.IncommingCallInitiated += (s, callId) => { activeCall = agent; Send(WebSocketEvents.DoorintercomStatus, "INCOMMING_CALL"); };
                agent.IncommingCallEnded += (s, e) => Send(WebSocketEvents.DoorintercomStatus, "CALL_ENDED");
                agent.SuccefullyRegistered += (s, e) => Send(WebSocketEvents.DoorintercomStatus, "REGISTERED");
                agent.FailedToRegister += (s, e) => Send(WebSocketEvents.DoorintercomStatus, "REGISTRATION_FAILED");
                // Every agent registers on port 5060 of the settings' domain; a missing
                // ClientSetup gives a null user name and password.
                agent.InitializeVaxVoipSetup(new SipSettings
                {
                    SIPServer = settings.Domain,
                    SIPServerPort = 5060,
                    SIPUsername = settings.ClientSetup?.UserName,
                    SIPPassword = settings.ClientSetup?.Password,
                    DefaultAudioDevicesIn = -1,
                    DefaultAudioDevicesOut = -1,
                    // The SDK licence comes from appsettings.json ("VaxVoipLicence"); there is none by default.
                    VaxVoipLicence = AppSettings.Get("VaxVoipLicence"),
                });
                // An agent is added only after its initialisation returns. If one entry throws,
                // the catch ends the loop and the agents built before it remain.
                agents[agent] = settings;
            }
        }
        catch (Exception ex)
        {
            log.Error("Door intercom set-up failed", ex);
        }
    }

    private void PanelHub_MessageReceived(object sender, SignalRBaseMessage message)
    {
        // Messages of other namespaces, or without a message body, are ignored.
        if (message?.NameSpace != SignalRNamespaces.SipChannel || message.Message == null)
        {
            return;
        }

        // Example: two agents and no call yet, so Accept goes to the first agent in the
        // dictionary's order; after agent B has rung, it goes to B.
        cVaxSIPUserAgent agent = activeCall ?? agents.Keys.FirstOrDefault();
        try
        {
            switch (message.Message.Event)
            {
                case WebSocketEvents.AcceptCall:
                    // With no agent, or when the action returns false, the reply is UNKNOWN.
                    Send(WebSocketEvents.DoorintercomStatus, agent != null && agent.AcceptCallAction() ? "CALL_ANSWERED" : "UNKNOWN");
                    break;
                case WebSocketEvents.HangupCall:
                    Send(WebSocketEvents.DoorintercomStatus, agent != null && agent.HangupCallAction() ? "CALL_HANGUP" : "UNKNOWN");
                    activeCall = null;
                    break;
                case WebSocketEvents.RejectCall:
                    Send(WebSocketEvents.DoorintercomStatus, agent != null && agent.RejectCallAction() ? "CALL_REJECTED" : "UNKNOWN");
                    activeCall = null;
                    break;
                case WebSocketEvents.Unlock:
                    if (agent != null && agents.TryGetValue(agent, out var settings) && !string.IsNullOrEmpty(settings.UnlockDtmfCode))
                    {
                        // Without a code in the settings, Unlock does nothing and sends no reply;
                        // a missing key duration defaults to 200.
                        agent.UnlockDoorAction(settings.UnlockDtmfCode, settings.UnlockDtmfKeyDuration ?? 200);
                    }
                    break;
                case WebSocketEvents.ReadDoorintercomStatus:
                    // Reports REGISTERED whenever at least one agent was created, without looking
                    // at the agents' registration results.
                    Send(WebSocketEvents.DoorintercomStatus, HasDoorIntercomClients ? "REGISTERED" : "UNKNOWN");
                    break;
            }
        }
        catch (Exception ex)
        {
            // An exception from an agent action is logged here, and no status is sent for that
            // command.
            log.Error($"Door intercom command {message.Message.Event} failed", ex);
        }
    }

    private void Send(string evnt, object payload)
    {
        panelHub.SendMessage(new SignalRBaseMessage(SignalRNamespaces.SipChannel, new SignalRMessageModel(evnt, payload)));
    }
}
