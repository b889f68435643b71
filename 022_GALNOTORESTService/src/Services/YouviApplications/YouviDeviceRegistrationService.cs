using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.RestClient;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Panel;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.PushNotification;
using GALNOTO.REST.Service.Services.Plugins;
using GALNOTO.REST.Service.Services.TokenService;
using GALNOTO.REST.Service.Services.UserSettings;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.YouviApplications
{
    /// <summary>
    /// Registers client devices, keeps their online status current through a heartbeat every
    /// second, and issues tokens for the user assigned to a device.
    /// </summary>
    public class YouviDeviceRegistrationService : IYouviDeviceRegistrationService
    {
        private static readonly LogManagerFactory log = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<YouviDeviceRegistrationService>();

        private readonly IYouviClientDeviceProvider youviClientDeviceProvider;
        private readonly IPluginsService pluginService;
        private readonly IWebSocketService webSocketService;
        private readonly IUsersDataProvider usersDataProvider;
        private readonly ITokenService tokenService;
        private readonly ISettingsProvider settingsProvider;
        private readonly CorsOptions _options;
        /// <summary>
        /// Fallback user id used when a device has no user assigned.
        /// </summary>
        private readonly int STANDARD_USER_ID = 1;
        private readonly RestClientCryptoContainer restClientCryptoContainer;
        private readonly IUserSettingsService userSettingsService;


        private Timer _timer;

        /// <summary>
        /// Raised only for newly stored panels.
        /// </summary>
        public event EventHandler<YouviClientDevice> NewClientIsRegistred;
        public event EventHandler<YouviClientDevice> ClientIsDeleted;

        public YouviDeviceRegistrationService(IYouviClientDeviceProvider youviClientDeviceProvider,
            IPluginsService pluginService,
            IWebSocketService webSocketService,
            IUsersDataProvider usersDataProvider,
            ITokenService tokenService,
            ISettingsProvider settingsProvider,
            IUserSettingsService userSettingsService,
            IOptions<CorsOptions> options,
            RestClientCryptoContainer restClientCryptoContainer)
        {
            this.youviClientDeviceProvider = youviClientDeviceProvider;
            _options = options.Value;
            this.pluginService = pluginService;
            this.usersDataProvider = usersDataProvider;
            // The first tick runs at once, then one every second. A heartbeat can wait up to five
            // seconds, so ticks overlap and several heartbeats per client may be in flight at the
            // same time.
            _timer = new Timer(_ => SendClientStatusRequestMessage(), null, TimeSpan.Zero, TimeSpan.FromSeconds(1));
            this.tokenService = tokenService;
            this.webSocketService = webSocketService;
            this.userSettingsService = userSettingsService;
            this.settingsProvider = settingsProvider;
            webSocketService.MessageReceived += WebSocketService_MessageReceived;
            this.restClientCryptoContainer = restClientCryptoContainer;
        }

        /// <summary>
        /// Sendet eine Heartbeat-Status-Nachricht an einen Geräte-Client und behandelt Antwortszenarien.
        /// </summary>
        /// <remarks>Diese Methode versendet eine Nachricht vom Typ <see cref="YOUVI.MessageBus.Common.Message.WebSocket.WebSocketBaseMessage"/>
        /// an den angegebenen Client und wartet auf eine Antwortnachricht oder ein Timeout.<br/>
        /// Danach wird das Geräteobjekt abgerufen. Bei einer Antwort wird ein Gerät mit dem Status "Offline" auf "Online" gesetzt,
        /// bei einem Timeout ein Gerät mit dem Status "Online" auf "Offline".<br/>
        /// Fehler werden protokolliert, und gültige Änderungen werden persistiert.</remarks>
        /// <param name="clientId">Die eindeutige Kennung des Geräte-Clients.</param>
        /// <param name="deviceId">Die eindeutige Kennung des Geräts.</param>
        /// <returns>Ein <see cref="Task"/>, der den abgeschlossenen asynchronen Vorgang repräsentiert.</returns>
        private async Task SendHeartBeatStatusAsync(string clientId, string deviceId)
        {
            try
            {
                WebSocketBaseMessage message = new()
                {
                    NameSpace = Constants.DefaultNameSpace,
                    Message = new()
                    {
                        Event = WebSocketEvents.Update,
                        ObjectId = Guid.NewGuid().ToString()
                    }
                };

                string serializedMessage = JsonConvert.SerializeObject(message);

                // The reply is matched to this request only by the fresh ObjectId, so heartbeats
                // running at once for several clients do not take each other's replies. The
                // handler is added before sending and removed afterwards, and the wait is bounded
                // at 5000 ms.
                WebSocketBaseMessage? response = await TaskExtension.Run<WebSocketBaseMessage>(
                    () => webSocketService.SendMessageToYouviClient(serializedMessage, clientId),
                    eventHandler => webSocketService.MessageReceived += eventHandler,
                    messageReceived => messageReceived.Message?.ObjectId == message.Message?.ObjectId,
                    eventHandler => webSocketService.MessageReceived -= eventHandler,
                    null,
                    5000);

                // The device is read after the wait, so the transition is decided on the stored
                // state at that moment. A failure here, including a missing device, is logged by
                // the catch below.
                var device = GetClientDevice(deviceId);

                if (response != null)
                {
                    log.Info($"SendHeartbeatStatus received for {deviceId}");

                    // Status is written only on an Offline/Online transition, so Update and its
                    // device-list broadcast do not fire every second.
                    if (device.Status == EClientDeviceStatus.Offline)
                    {
                        device.Status = EClientDeviceStatus.Online;
                        Update(device);
                    }
                }
                else if (device.Status == EClientDeviceStatus.Online)
                {
                    device.Status = EClientDeviceStatus.Offline;
                    Update(device);
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while SendHeartbeatStatus", ex);
            }
        }

        /// <summary>
        /// Sendet Statusanfragenachrichten an alle registrierten Geräteclients.
        /// </summary>
        /// <remarks>
        /// Diese Methode ruft die Liste der Clients ab und verarbeitet sie parallel.
        /// Die Methode überspringt die Ausführung, wenn ein Benutzerwiederherstellungsprozess im Gang ist.
        /// </remarks>
        private void SendClientStatusRequestMessage()
        {
            try
            {
                // Heartbeats are skipped while a user restore runs, so devices keep their last
                // status until it finishes.
                if (userSettingsService.UserSettings.RestoreInProgress == false)
                {
                    var clients = GetClients();
                    if (clients != null)
                    {

                        // Each SendHeartBeatStatusAsync call returns at its first await and the
                        // task is discarded, so the loop never waits for replies. Failures are
                        // logged inside that method, not here.
                        _ = Parallel.ForEach(clients, client =>
                        {
                            _ = SendHeartBeatStatusAsync(client.SessionId, client.Id);
                            log.Debug($"Ping erfolgreich für Client {client.Id}");
                        });
                    }
                }
                else
                {
                    log.Info("Ping-Vorgang wird beendet.");
                }
            }
            catch (Exception exception)
            {
                log.Warn("An error occurred while Pinging.", exception);
            }
        }

        private void WebSocketService_MessageReceived(object? sender, WebSocketBaseMessage e)
        {
            if (e.NameSpace == Constants.DefaultNameSpace)
            {
                log.Info("Receiving Message from Message: " + JsonConvert.SerializeObject(e));

                var payload = e.Message?.Payload as JObject;
                // Messages whose payload is not a JObject end here and get no answer.
                if (payload == null)
                {
                    return;
                }
                var temporaryDevice = payload.ToObject<YouviClientDevice>();
                // The lookup runs before Register, so a non-null device means it was already
                // stored before this message. Only then is the message answered as
                // SetClientInformationResponse; a first registration is sent back with its
                // original event.
                YouviClientDevice? device = GetClientDevice(temporaryDevice.Id);

                if (temporaryDevice.Type == EYouviClientDeviceType.Panel)
                {
                    var panel = payload.ToObject<YouviClientPanelDevice>();
                    // Only panels get the connection id as SessionId. The heartbeat addresses
                    // clients by SessionId.
                    panel.SessionId = e.ConnectionId;

                    Register(panel);
                }
                else if (temporaryDevice.Type == EYouviClientDeviceType.MobileApp)
                {
                    var mobileDevice = payload.ToObject<YouviClientMobileDevice>();
                    Register(mobileDevice);
                }

                if (device != null)
                {
                    e.Message.Event = Message.Registration.SetClientInformationResponse.EventName;
                    log.Info("Device found, sending client information response.");
                }
                else
                {
                    log.Info("Unable to find device for message.");
                }

                webSocketService.SendMessage(Constants.DefaultNameSpace, e.Message);
            }
        }

        /// <summary>
        /// Registriert ein Gerät oder aktualisiert dessen Konfiguration im System und verwaltet mit der Instanz verbundenen Benutzersitzungen.
        /// </summary>
        /// <param name="device">Das zu registrierende oder zu aktualisierende Gerät. Diese Instanz muss mit gültigen Gerätedetails gefüllt sein.</param>
        /// <returns>Ein <see cref="YOUVI.REST.Service.Models.TokenModel"/>, der die Geräteinformationen und die zugewiesenen Tokens enthält.</returns>
        public GALNOTO.REST.Service.Models.TokenModel Register(YouviClientDevice device)
        {
            YouviClientDevice? dbDevice = youviClientDeviceProvider.Get(device.Id);
            if (dbDevice != null)
            {
                // The stored name wins over the one the client sends, so a name set on the server
                // survives re-registration.
                device.Name = dbDevice.Name;
            }
            else if (settingsProvider.GetUserManagementStatus())
            {
                var defaultUser = usersDataProvider.Get(Constants.DefaultUser);
                device.YouviUserId = defaultUser.Id;

            }

            // Add is used as insert-or-replace; Update relies on the same behaviour.
            YouviClientDevice registeredDevice = youviClientDeviceProvider.Add(device);

            if (device.Type == EYouviClientDeviceType.Panel)
            {
                var panel = (YouviClientPanelDevice)device;
                AddPanelServiceOrigin(panel.IpAddress, panel.HttpPort);
                restClientCryptoContainer.Instance($"http://{panel.IpAddress}:{panel.HttpPort}");
                pluginService.AutomaticallyCreatePanelDevices();

                // Known panels get their configuration pushed again. New panels raise
                // NewClientIsRegistred instead, and other device types raise no event.
                if (dbDevice != null)
                {
                    UpdatePanelConfiguration(panel);
                }
                else if (NewClientIsRegistred != null)
                {
                    NewClientIsRegistred.Invoke(this, registeredDevice);
                }
            }

            webSocketService.SendMessage(Constants.DefaultNameSpace, new WebSocketModel(WebSocketEvents.Update));

            var user = usersDataProvider.GetById(registeredDevice.YouviUserId ?? STANDARD_USER_ID);

            // The refresh token is renewed only once it has expired, compared against local time.
            // Otherwise the stored token is returned unchanged.
            if (user.RefreshTokenExpiryTime <= DateTime.Now)
            {
                //Generate new refresh token if expired
                var refreshToken = tokenService.GenerateRefreshToken();
                user = usersDataProvider.UpdateUserRefreshToken(user.Id, refreshToken);
            }
            return GenerateClientTokens(user);

        }

        /// <summary>
        /// Aktualisiert das angegebene Gerät in der Datenbank und bei Bedienfeldgeräten (Panel) zusätzlich deren Konfiguration.
        /// </summary>
        /// <param name="device">Das Gerät, dessen Details aktualisiert werden sollen.</param>
        /// <returns>Ein <see cref="YouviClientDevice"/>, das das hinzugefügte oder aktualisierte Gerät repräsentiert.</returns>
        public YouviClientDevice Update(YouviClientDevice device)
        {
            // Add writes the whole device, so every field of the passed object replaces the stored
            // one.
            var modifiedDevice = youviClientDeviceProvider.Add(device);
            if (device.Type == EYouviClientDeviceType.Panel)
            {
                var panel = (YouviClientPanelDevice)device;
                AddPanelServiceOrigin(panel.IpAddress, panel.HttpPort);
                UpdatePanelConfiguration(panel);
            }

            // send device list from db
            webSocketService.SendMessage(Constants.DefaultNameSpace, new WebSocketModel(WebSocketEvents.Update, GetClients()));
            return modifiedDevice;
        }

        /// <summary>
        /// Aktualisiert die Konfiguration für ein angegebenes Bedienfeldgerät.
        /// </summary>
        private void UpdatePanelConfiguration(YouviClientPanelDevice panel)
        {
            var client = restClientCryptoContainer.Instance($"http://{panel.IpAddress}:{panel.HttpPort}");

            var config = new PanelServiceConfiguration()
            {
                DeviceName = panel.Name,
                HttpServicePort = panel.HttpPort,
                PanelServiceId = panel.Id
            };

            _ = client.Put<object?>("/api/settings", config);
        }

        /// <summary>
        /// Fügt eine neue Ursprungs-URL zur Liste der zulässigen Ursprünge hinzu, um Cross-Origin-Anfragen zu ermöglichen.
        /// </summary>
        /// <remarks>Diese Methode aktualisiert die CORS-Richtlinie "AllowAll", indem sie sowohl die Local Host-URL als auch eine von PanelAddress und
        /// PanelHttpPort abgeleitete Ursprungs-URL hinzufügt.<br/>
        /// Diese werden nur hinzugefügt, wenn sie noch nicht vorhanden sind. Doppelte Ursprünge werden automatisch übersprungen. Stellt sicher, dass die
        /// Anwendung nur von den in der Richtlinie aufgelisteten Quellen aus auf die API zugreifen kann.</remarks>
        private void AddPanelServiceOrigin(string panelAddress, int panelHttpPort)
        {
            try
            {
                // "AllowAll" must be a registered policy. If GetPolicy finds none it returns null,
                // and the resulting exception is logged by the catch below. The policy object is
                // changed in place, so the added origins apply to later requests.
                var policy = _options.GetPolicy("AllowAll");

                var panelServiceOriginIp = $"http://{panelAddress}:{panelHttpPort}";
                var panelServiceOriginLocalip = $"http://localhost:{panelHttpPort}";
                var panelServiceOriginLoopback = $"http://127.0.0.1:{panelHttpPort}";

                // The check is an exact string match. The same host written differently, or with a
                // trailing slash, counts as a new origin.
                if (!policy.Origins.Contains(panelServiceOriginIp))
                {
                    log.Info("{} added to the list of allowed origins", panelServiceOriginIp);
                    policy.Origins.Add(panelServiceOriginIp);
                }

                if (!policy.Origins.Contains(panelServiceOriginLocalip))
                {
                    log.Info("{} added to the list of allowed origins", panelServiceOriginLocalip);
                    policy.Origins.Add(panelServiceOriginLocalip);
                }

                if (!policy.Origins.Contains(panelServiceOriginLoopback))
                {
                    log.Info("{} added to the list of allowed origins", panelServiceOriginLoopback);
                    policy.Origins.Add(panelServiceOriginLoopback);
                }
            }
            catch (Exception exception)
            {
                log.Error("Error while adding panel service origin", exception);
            }
        }

        /// <summary>
        /// Ruft alle registrierten Geräte aus der Datenbank ab.
        /// </summary>
        /// <returns>Eine Liste aller in der Datenbank registrierten YouviClientDevice-Objekte.</returns>
        public List<YouviClientDevice> GetClients()
        {
            return youviClientDeviceProvider.GetAll();
        }

        public YouviClientDevice GetClientDevice(string deviceId)
        {
            return youviClientDeviceProvider.Get(deviceId);
        }

        public void Delete(string deviceId)
        {
            var device = GetClientDevice(deviceId);
            youviClientDeviceProvider.Delete(device);
            // The event is raised only for a device that existed.
            if (device != null)
            {
                ClientIsDeleted?.Invoke(this, device);
            }
        }

        public YouviClientDevice SetYouviUser(string clientId, string username)
        {
            var user = usersDataProvider.Get(username);
            return youviClientDeviceProvider.SetYouviUser(clientId, user);
        }

        /// <summary>
        /// Holt die Benutzerinformationen und generiert Tokens für ein Gerät mit dem angegebenen <paramref name="clientId"/>
        /// </summary>
        /// <param name="clientId">Die Client-ID des Geräts, für das die Tokens generiert werden sollen</param>
        /// <returns>Ein TokenModel-Objekt, das die generierten Tokens für das Gerät enthält</returns>
        public GALNOTO.REST.Service.Models.TokenModel GetClientTokens(string clientId)
        {
            var device = youviClientDeviceProvider.Get(clientId);
            if (device == null)
            {
                log.Error($"Client with ID {clientId} not found. No token could be generated.");
                return null;
            }

            int yxcUserId;
            if (settingsProvider.GetUserManagementStatus())
            {
                yxcUserId = usersDataProvider.Get(Constants.DefaultUser).Id;
            }
            else
            {
                yxcUserId = STANDARD_USER_ID;
            }

            // A user assigned to the device wins. Otherwise the fallback is the default user when
            // user management is on, else id 1. The refresh token is not renewed on this path.
            var user = usersDataProvider.GetById(device?.YouviUserId ?? yxcUserId);
            return GenerateClientTokens(user);
        }

        public PanelInfoDTO GetClientInformation(string clientId)
        {
            return youviClientDeviceProvider.GetPanelClientInformations(clientId);
        }

        /// <summary>
        /// Generiert Tokens für einen Benutzer
        /// </summary>
        /// <returns>Das <see cref="YOUVI.REST.Service.Models.TokenModel"/>-Objekt mit den generierten Tokens.</returns>
        private GALNOTO.REST.Service.Models.TokenModel GenerateClientTokens(YouviUserDTO user)
        {
            // Claims carry only username and user type. The refresh token is taken from the stored
            // user and is not created here.
            List<System.Security.Claims.Claim> claims = tokenService.CreateClaims(user.Username, user.YouviUserType.ToString());
            string accessToken = tokenService.GenerateAccessToken(claims);

            return new GALNOTO.REST.Service.Models.TokenModel
            {
                Token = accessToken,
                RefreshToken = user.RefreshToken
            };
        }
    }
}
