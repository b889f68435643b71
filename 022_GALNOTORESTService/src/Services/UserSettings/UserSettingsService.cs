/*
 * Keeps one cached settings model in memory, backed by a settings store, and pushes changes out
 * over both the web socket channel and the message bus. The settings are loaded, or created with
 * defaults and stored, while the service is built. Message bus events for connection changes and
 * general updates, and the public update calls, reload the stored settings, apply their fields to
 * a deep clone, persist the clone, then set the same fields on the cached instance.
 * SendUserSettings waits up to 30 seconds for a bus connection signalled by the
 * MessageBusConnected event. The class also switches user management by creating a default user,
 * reassigning client devices and telling each client which page to load.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.KnxConnection.IPRouterSettings;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.KnxConnection;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.REST.Service.Helpers;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.REST.Service.Services.TokenService;
using GALNOTO.REST.Service.Services.WebSocket;
using static GALNOTO.REST.Service.Helpers.VersionHelper;

namespace GALNOTO.REST.Service.Services.UserSettings
{
    using GALNOTO.Database.DAL.Interfaces;

    public class UserSettingsService : IUserSettingsService, IDisposable
    {
        /// <summary>
        /// Cached settings returned by Get and UserSettings. Most writers replace it with a fresh
        /// load from the store before changing it, so edits made directly on a returned instance
        /// last only until the next such reload.
        /// </summary>
        private UserSettingsModel _userSettingsModel;
        private readonly TaldaLor.Common.Services.MailService.IMailService _mailService;
        /// <summary>
        /// Lock object held by initialization, SetDefault, Update, Get and both
        /// connection-persisting methods, so a reload, persist and broadcast sequence runs as one
        /// step against other lock holders.
        /// </summary>
        private object _accessObject = new object();
        private IWebSocketService _webSocketService;
        private IMessageBusService _messageBusService;
        private ISettingsProvider _dataProvider;
        private IUsersDataProvider _usersDataProvider;
        private IYouviClientDeviceProvider _youviClientDeviceProvider;
        private ITokenService _tokenService;
        private bool _isDisposed;

        public event EventHandler<UserSettingsModel> UserSettingsChanged;
        private static readonly LogManagerFactory _log = LogManager.GetLogger<UserSettingsService>();
        /// <summary>
        /// Starts with a count of 0 and a maximum of 1. MessageBusConnected releases it and
        /// SendUserSettings waits on it when the bus is not connected, so one connection lets one
        /// waiting send go ahead.
        /// </summary>
        private SemaphoreSlim _messageBusSignal = new SemaphoreSlim(0, 1);

        public UserSettingsService(IWebSocketService webSocketService,
            IMessageBusService messageBusService,
            ISettingsProvider dataProvider,
            TaldaLor.Common.Services.MailService.IMailService mailService,
            IUsersDataProvider usersDataProvider,
            IYouviClientDeviceProvider youviClientDeviceProvider,
            ITokenService tokenService)
        {
            // Only the message bus is checked here, because it is used at once to subscribe
            // handlers and InitializeUserSettings below also sends over it.
            if (messageBusService == null)
            {
                throw new ArgumentNullException("MessageBusService is null");
            }

            _webSocketService = webSocketService;

            _messageBusService = messageBusService;
            _dataProvider = dataProvider;
            _mailService = mailService;
            _usersDataProvider = usersDataProvider;
            _youviClientDeviceProvider = youviClientDeviceProvider;
            _tokenService = tokenService;

            // The handlers are attached before InitializeUserSettings, so bus events that arrive
            // during initialization already reach this instance.
            _messageBusService.OpenUsbConnectionReceived += MessageBusService_OpenUsbConnectionReceived;
            _messageBusService.UpdateGeneralSettingsRequested += MessageBusService_UpdateGeneralSettingsRequested;
            _messageBusService.ConnectionOpenToUsbDeviceReceived += MessageBusService_ConnectionOpenToUsbDeviceReceived;
            _messageBusService.OpenTpConnectionReceived += MessageBusService_OpenTpConnectionReceived;
            _messageBusService.ConnectionOpenToTpDeviceReceived += MessageBusService_ConnectionOpenToTpDeviceReceived;
            _messageBusService.UserSettingsRequested += MessageBusService_UserSettingsRequested;
            _messageBusService.MessageBusConnected += MessageBusService_MessageBusConnected;

            // Runs last, after every dependency field is set, because it uses the store, the web
            // socket service and the message bus.
            InitializeUserSettings();
        }

        /// <summary>
        /// Loads the stored settings, or creates, stores and caches defaults when the store returns
        /// null, then adds the location and broadcasts a Refresh. Any exception is logged and
        /// rethrown, so the constructor fails with it.
        /// </summary>
        private void InitializeUserSettings()
        {
            _log.Info("Initialize user settings > DateTime: {0}", DateTime.UtcNow);
            try
            {
                lock (_accessObject)
                {
                    UserSettingsModel userSettingsModel = this._dataProvider.LoadUserSettings();

                    if (userSettingsModel == null)
                    {
                        _log.Info("No User Settings found. Create default configuration and store them.");
                        userSettingsModel = CreateDefault();
                        this._dataProvider.StoreUserSettings(userSettingsModel);
                    }

                    this._userSettingsModel = userSettingsModel;
                    // The location is read through its own provider call and set on the model
                    // after loading, so it is always taken from GetLocation rather than from the
                    // loaded settings.
                    this._userSettingsModel.Location = this.GetLocation();
                    // The returned task is not awaited. The web socket send runs at once, but the
                    // bus send can run after the lock is released if the bus still has to connect.
                    this.SendUserSettings(WebSocketEvents.Refresh);
                }
            }
            catch (Exception ex)
            {
                _log.Info("Could not initialize UserSettings", ex);
                throw;
            }
        }

        /// <summary>
        /// Builds a fresh model each time. The one new Guid fills both YouviId and
        /// ClientConfigurationId, so a default model starts with the two equal. The connection type
        /// starts as TP_UART and the language as "Tr-tr", which later selects the Turkish test mail
        /// text.
        /// </summary>
        private UserSettingsModel CreateDefault()
        {
            _log.Info("Creates a default UserSettings.");

            Guid releaseKey = Guid.NewGuid();

            UserSettingsModel settingsModel = new UserSettingsModel
            {
                Language = "Tr-tr",
                YouviId = releaseKey,
                ClientConfigurationId = releaseKey,
                YouviName = "YOUVI-000",
                PhysicalAddress = new PhysicalAddress { Area = 15, Line = 15, DeviceAddress = 0 },
                IPAddress = TaldaLor.IP.Interface.Util.IPHelper.FindLanAddressOrLoopback(),
                EmailSettings = new EmailSettingsModel
                {
                    EmailFrom = "",
                    EmailSendingTimeoutInMiliseconds = 5000,
                    EmailTo = "",
                    Port = 123,
                    SecurePassword = "",
                    SMTPServer = "",
                    UseSSL = false
                },
                ConnectionType = GALNOTO.MessageBus.Common.Message.Settings.EConnectionType.TP_UART,
                IpSettings = new IPConnectionSettingsModel(),
                TpUartSettings = new TpInterfaceDevice(),
                MinimalTemperature = 10,
                MaximalTemperature = 40,
                ReleaseKey = default,
                MulticastAddress = null,
            };
            return settingsModel;
        }

        private void MessageBusService_MessageBusConnected(object? sender, EventArgs e)
        {
            _log.Info("MessageBus connected");
            // Wakes one SendUserSettings call that is waiting for the bus to connect.
            this._messageBusSignal.Release();
        }

        /// <summary>
        /// Updates the general settings.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">The <see cref="UpdateGeneralSettingsMessage"/> instance containing the event data.</param>
        private void MessageBusService_UpdateGeneralSettingsRequested(object? sender, UpdateGeneralSettingsMessage e)
        {
            // Reloads from the store so that fields not carried by the message keep their stored
            // values. The same eight fields are then written to a deep clone that is persisted,
            // and afterwards to the cached instance that is broadcast.
            this._userSettingsModel = _dataProvider.LoadUserSettings();
            // The clone keeps the persisted object separate from the cached instance that the
            // following lines change.
            UserSettingsModel localSettingsCopy = ObjectCloneHelper.DeepClone(_userSettingsModel);
            localSettingsCopy.Language = e.Language;
            localSettingsCopy.YouviId = e.YouviId;
            localSettingsCopy.YouviName = e.YouviName;
            localSettingsCopy.MulticastAddress = e.MulticastAddress;
            localSettingsCopy.PhysicalAddress = e.PhysicalAddress;
            localSettingsCopy.MinimalTemperature = e.MinimalTemperature;
            localSettingsCopy.MaximalTemperature = e.MaximalTemperature;
            localSettingsCopy.ReleaseKey = e.ReleaseKey;
            this._dataProvider.UpdateUserSettings(localSettingsCopy);

            _userSettingsModel.Language = e.Language;
            _userSettingsModel.YouviId = e.YouviId;
            _userSettingsModel.YouviName = e.YouviName;
            _userSettingsModel.PhysicalAddress = e.PhysicalAddress;
            _userSettingsModel.MulticastAddress = e.MulticastAddress;
            _userSettingsModel.MinimalTemperature = e.MinimalTemperature;
            _userSettingsModel.MaximalTemperature = e.MaximalTemperature;
            _userSettingsModel.ReleaseKey = e.ReleaseKey;
            this.SendUserSettings(WebSocketEvents.Update);
        }

        /// <summary>
        /// A request to open a USB connection and a report that one is open both persist the same
        /// USB configuration.
        /// </summary>
        private void MessageBusService_OpenUsbConnectionReceived(object? sender, OpenKnxConnectionUSBMessage e)
        {
            PersistUsbConfiguration(e.UsbInterface, e.RouterConfiguration);
        }

        private void MessageBusService_ConnectionOpenToUsbDeviceReceived(object? sender, ConnectionOpenToUsbDeviceMessage e)
        {
            PersistUsbConfiguration(e.UsbInterface, e.RouterConfiguration);
        }

        /// <summary>
        /// Reloads the settings, records the USB device, sets the connection type to USB and takes
        /// the multicast address from the router configuration, persisting a clone first. The same
        /// three fields are then set on the cached instance before the update is broadcast.
        /// </summary>
        private void PersistUsbConfiguration(UsbInterfaceDevice usbInterface, RouterConfiguration routerConfiguration)
        {
            _log.Info("Persist UsbInterface Configuration for usbDevice {productName}", usbInterface.ProductName);

            lock (_accessObject)
            {
                this._userSettingsModel = _dataProvider.LoadUserSettings();

                UserSettingsModel localSettingsCopy = ObjectCloneHelper.DeepClone(_userSettingsModel);
                localSettingsCopy.UsbSettings = usbInterface;
                localSettingsCopy.ConnectionType = GALNOTO.MessageBus.Common.Message.Settings.EConnectionType.USB;
                localSettingsCopy.MulticastAddress = routerConfiguration.RoutingMulticastAddress;

                this._dataProvider.UpdateUserSettings(localSettingsCopy);

                this._userSettingsModel.UsbSettings = usbInterface;
                this._userSettingsModel.ConnectionType = GALNOTO.MessageBus.Common.Message.Settings.EConnectionType.USB;
                this._userSettingsModel.MulticastAddress = routerConfiguration.RoutingMulticastAddress;
                this.SendUserSettings(WebSocketEvents.Update);
            }
        }

        /// <summary>
        /// A report that a TP connection is open persists the same configuration as a request to
        /// open one.
        /// </summary>
        private void MessageBusService_ConnectionOpenToTpDeviceReceived(object? sender, ConnectionOpenToTpDeviceMessage e)
        {
            PersistTpUartConfiguration(e.TpDevice, e.RouterConfiguration);
        }

        /// <summary>
        /// Answers a bus request by broadcasting the current cached settings, with no reload.
        /// </summary>
        private void MessageBusService_UserSettingsRequested(object? sender, EventArgs e)
        {
            SendUserSettings(WebSocketEvents.Update);
        }

        private void MessageBusService_OpenTpConnectionReceived(object? sender, OpenKnxConnectionTPMessage e)
        {
            PersistTpUartConfiguration(e.TpDevice, e.RouterConfiguration);
        }

        /// <summary>
        /// Same flow as PersistUsbConfiguration, but for a TP device. Only the port name of the
        /// incoming device is kept, in a new TpInterfaceDevice object, and the connection type
        /// becomes TP_UART.
        /// </summary>
        private void PersistTpUartConfiguration(TpInterfaceDevice tpDevice, RouterConfiguration routerConfiguration)
        {
            _log.Info("Persist TpInterface Configuration for tpDevice {productName}", tpDevice.DisplayName);

            lock (_accessObject)
            {
                this._userSettingsModel = _dataProvider.LoadUserSettings();

                UserSettingsModel localSettingsCopy = ObjectCloneHelper.DeepClone(_userSettingsModel);
                // A separate new object is built for the clone and for the cached model, so the
                // two never share one TpInterfaceDevice instance.
                localSettingsCopy.TpUartSettings = new TpInterfaceDevice { PortName = tpDevice.PortName };
                localSettingsCopy.ConnectionType = GALNOTO.MessageBus.Common.Message.Settings.EConnectionType.TP_UART;
                localSettingsCopy.MulticastAddress = routerConfiguration.RoutingMulticastAddress;

                this._dataProvider.UpdateUserSettings(localSettingsCopy);

                this._userSettingsModel.TpUartSettings = new TpInterfaceDevice { PortName = tpDevice.PortName };
                this._userSettingsModel.ConnectionType = GALNOTO.MessageBus.Common.Message.Settings.EConnectionType.TP_UART;
                this._userSettingsModel.MulticastAddress = routerConfiguration.RoutingMulticastAddress;
                this.SendUserSettings(WebSocketEvents.Update);
            }
        }

        /// <summary>
        /// Replaces the stored settings with fresh defaults. This produces a new Guid each time, so
        /// both identifiers change. Then it adds the location and broadcasts with the Add event.
        /// The returned value is the same instance that is now cached, not a copy.
        /// </summary>
        public UserSettingsModel SetDefault()
        {
            _log.Info("Set Default UserSettings.");

            UserSettingsModel userSettingsModelCopy;

            lock (_accessObject)
            {
                UserSettingsModel settingsModel = CreateDefault();

                this._dataProvider.StoreUserSettings(settingsModel);

                this._userSettingsModel = settingsModel;
                this._userSettingsModel.Location = this.GetLocation();

                _log.Info("Default UserSettings stored.");
                this.SendUserSettings(WebSocketEvents.Add);
                userSettingsModelCopy = this._userSettingsModel;
            }

            return userSettingsModelCopy;
        }

        /// <summary>
        /// Sends to web socket clients first, then to the bus. When the bus is not connected, it
        /// waits up to 30000 ms for the connect signal. WaitAsync returns false on timeout and the
        /// bus send still runs. Callers do not await the task, and _userSettingsModel is read again
        /// after the wait, so the bus may receive a later state than the web socket clients did.
        /// </summary>
        private async Task SendUserSettings(string webSocketEvent)
        {
            this._webSocketService.SendMessage("UserSettings",
                new WebSocketModel(webSocketEvent, this._userSettingsModel));

            if (this._messageBusService.GetMessageBusConnectionState() != MessageBusConnectionState.Connected)
            {
                await this._messageBusSignal.WaitAsync(30000);
            }

            this._messageBusService.SendUserSettings(this._userSettingsModel);
        }

        /// <summary>
        /// Returns the cached instance itself under the lock, so callers that change it change the
        /// cache.
        /// </summary>
        public UserSettingsModel Get()
        {
            lock (_accessObject)
            {
                return this._userSettingsModel;
            }
        }

        /// <summary>
        /// Merges the incoming settings into a fresh load from the store instead of storing the
        /// argument as it is. Fields not copied below, such as the connection settings, keep their
        /// stored values. After persisting, the settings are loaded again, the location is added
        /// and the result is broadcast and returned.
        /// </summary>
        public UserSettingsModel Update(UserSettingsModel settings)
        {
            _log.Info("Update user settings");

            if (settings == null)
            {
                throw new ArgumentNullException("Not able to update null settings");
            }

            UserSettingsModel updatedSettings;

            lock (_accessObject)
            {
                this._userSettingsModel = _dataProvider.LoadUserSettings();

                // An empty or null password from the caller keeps the stored one. For example, a
                // client that sends EmailSettings with SecurePassword "" leaves the saved password
                // in place. EmailSettings itself must not be null here.
                if (String.IsNullOrEmpty(settings.EmailSettings.SecurePassword))
                {
                    settings.EmailSettings.SecurePassword = _userSettingsModel.EmailSettings.SecurePassword;
                }

                UserSettingsModel localSettingsCopy = ObjectCloneHelper.DeepClone(_userSettingsModel);
                localSettingsCopy.EmailSettings = settings.EmailSettings;
                localSettingsCopy.Language = settings.Language;
                localSettingsCopy.YouviId = settings.YouviId;
                localSettingsCopy.YouviName = settings.YouviName;
                localSettingsCopy.MulticastAddress = settings.MulticastAddress;
                localSettingsCopy.PhysicalAddress = settings.PhysicalAddress;
                localSettingsCopy.MinimalTemperature = settings.MinimalTemperature;
                localSettingsCopy.MaximalTemperature = settings.MaximalTemperature;
                localSettingsCopy.ReleaseKey = settings.ReleaseKey;
                localSettingsCopy.ClientConfigurationId = settings.ClientConfigurationId;
                localSettingsCopy.IsIPRouterEnabled = settings.IsIPRouterEnabled;
                localSettingsCopy.ReleaseKey = settings.ReleaseKey;
                localSettingsCopy.RestoreInProgress = settings.RestoreInProgress;
                // A null address keeps the stored one, so callers can leave IPAddress out.
                if (settings.IPAddress != null)
                {
                    localSettingsCopy.IPAddress = settings.IPAddress;
                }

                // UserSettingsChanged is raised only when the name differs from the stored one. It
                // runs inside the lock and before the store update, and it receives the clone that
                // is about to be persisted.
                if (localSettingsCopy.YouviName != _userSettingsModel.YouviName)
                {
                    EventHandler<UserSettingsModel> updatedHandler = UserSettingsChanged;
                    if (updatedHandler != null)
                    {
                        updatedHandler(this, localSettingsCopy);
                    }
                }

                this._dataProvider.UpdateUserSettings(localSettingsCopy);

                // Reloads after the write so that the cached model is whatever the store now
                // holds, not the clone.
                this._userSettingsModel = _dataProvider.LoadUserSettings();
                this._userSettingsModel.Location = this.GetLocation();
                this.SendUserSettings(WebSocketEvents.Update);
                updatedSettings = _userSettingsModel;
            }

            return updatedSettings;
        }

        /// <summary>
        /// Persist IP Address in user settings.
        /// </summary>
        /// <param name="newAddress"></param>
        public void SaveIPAddress(IPAddress newAddress)
        {
            // Get returns the cached instance, so setting IPAddress changes the cache until Update
            // replaces it with a fresh load. currentAddress holds the value from before the
            // change, for the comparison below.
            UserSettingsModel userSettingsModel = this.Get();
            IPAddress currentAddress = userSettingsModel.IPAddress;
            userSettingsModel.IPAddress = newAddress;
            this.Update(userSettingsModel);

            // The bus is told about the change only when the new address differs from the previous
            // value. A null newAddress is not stored, because Update keeps the stored address when
            // IPAddress is null.
            if (currentAddress != newAddress)
            {
                _messageBusService.Send(new IPAddressChangedMessage(newAddress));
            }
        }

        /// <summary>
        /// Builds a new model on each read, filled from GetProductionVersion.
        /// </summary>
        public GALNOTO.MessageBus.Common.Models.VersionModel Version
        {
            get
            {
                VersionModel versionModel = new VersionModel()
                {
                    BelriniaOsVersion = GetProductionVersion()
                };
                return versionModel;
            }
        }

        /// <summary>
        /// Returns the cached field directly, without taking the lock.
        /// </summary>
        public GALNOTO.MessageBus.Common.Models.UserSettings.UserSettingsModel UserSettings => this._userSettingsModel;

        public Location GetLocation()
        {
            return this._dataProvider.GetLocation();
        }

        /// <summary>
        /// Saves the location through the provider and caches the returned value, not the argument.
        /// The broadcast is not awaited, so the method returns before any wait for the bus.
        /// </summary>
        public GALNOTO.MessageBus.Common.Models.UserSettings.Location SaveLocation(GALNOTO.MessageBus.Common.Models.UserSettings.Location location)
        {
            Location savedLocation = this._dataProvider.SaveLocation(location);

            this._userSettingsModel.Location = savedLocation;

            this.SendUserSettings(WebSocketEvents.Update).ConfigureAwait(false);

            return savedLocation;
        }

        /// <summary>
        /// Changes and persists the cached instance itself rather than a reloaded clone, then
        /// broadcasts. The return value just echoes the flag that was set.
        /// </summary>
        public bool SetIsIpRouterEnabled(bool ShouldIpRouterBeEnabled)
        {
            this._userSettingsModel.IsIPRouterEnabled = ShouldIpRouterBeEnabled;
            this._dataProvider.UpdateUserSettings(this._userSettingsModel);
            this.SendUserSettings(WebSocketEvents.Update);
            return this._userSettingsModel.IsIPRouterEnabled;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The _isDisposed flag makes later calls return after logging. The bus handlers are
        /// detached and the bus reference is cleared only when disposing is true.
        /// </summary>
        private void Dispose(bool disposing)
        {
            _log.Info("Dose UserSettings Service");

            if (_isDisposed)
            {
                return;
            }

            if (disposing)
            {
                this._messageBusService.UpdateGeneralSettingsRequested -= MessageBusService_UpdateGeneralSettingsRequested;
                this._messageBusService.OpenTpConnectionReceived -= MessageBusService_OpenTpConnectionReceived;
                this._messageBusService.OpenUsbConnectionReceived -= MessageBusService_OpenUsbConnectionReceived;
                this._messageBusService.ConnectionOpenToUsbDeviceReceived -= MessageBusService_ConnectionOpenToUsbDeviceReceived;
                this._messageBusService.UserSettingsRequested -= MessageBusService_UserSettingsRequested;
                this._messageBusService.ConnectionOpenToTpDeviceReceived -= MessageBusService_ConnectionOpenToTpDeviceReceived;
                _messageBusService = null;
            }
            this._isDisposed = true;
        }

        /// <summary>
        /// The provider stores the string as it is, and the cached model gets the parsed double.
        /// Double.Parse uses the current culture and throws FormatException on text it cannot
        /// parse, after the provider call has already run. The input string is returned unchanged.
        /// </summary>
        public string SaveMinimalTemperature(string minimalTemperature)
        {
            this._dataProvider.SaveMinimalTemperature(minimalTemperature);
            this._userSettingsModel.MinimalTemperature = Double.Parse(minimalTemperature);

            this.SendUserSettings(WebSocketEvents.Update).ConfigureAwait(false);
            return minimalTemperature;
        }

        /// <summary>
        /// Mirrors SaveMinimalTemperature for the upper limit. Parsing follows the same culture and
        /// failure rules, and the input is returned unchanged.
        /// </summary>
        public string SaveMaximalTemperature(string maximalTemperature)
        {
            this._dataProvider.SaveMaximalTemperature(maximalTemperature);
            this._userSettingsModel.MaximalTemperature = Double.Parse(maximalTemperature);

            this.SendUserSettings(WebSocketEvents.Update).ConfigureAwait(false);
            return maximalTemperature;
        }

        /// <summary>
        /// Reads from the provider each time, not from the cached model.
        /// </summary>
        public string GetMinimalTemperature()
        {
            return this._dataProvider.GetMinimalTemperature();
        }

        public string GetMaximalTemperature()
        {
            return this._dataProvider.GetMaximalTemperature();
        }

        /// <summary>
        /// Sends a test mail using the cached email settings. The subject and body are chosen by
        /// the cached language, and EmailFrom is also passed as the third SendMail argument. The
        /// mail result is converted to its string form in the response.
        /// </summary>
        public async Task<TestMailResponse> TestEmailSettings()
        {
            UserSettingsModel settings = this.Get();
            TaldaLor.Common.Services.MailService.EMailSettingsModel mailSettingsModel = new TaldaLor.Common.Services.MailService.EMailSettingsModel()
            {
                Sender = settings.EmailSettings.EmailFrom,
                SecurePassword = settings.EmailSettings.SecurePassword,
                SMTPServer = settings.EmailSettings.SMTPServer,
                Port = settings.EmailSettings.Port,
                EmailSendingTimeoutInMiliseconds = settings.EmailSettings.EmailSendingTimeoutInMiliseconds
            };

            // SendMail is awaited, so a failure from the mail service reaches the caller.
            var sendEmailResult = await _mailService.SendMail(generateEmailTitle(settings.Language), generateEmailBody(settings.Language), settings.EmailSettings.EmailFrom, Enumerable.Empty<string>(), mailSettingsModel);
            return new TestMailResponse(sendEmailResult.ToString());
        }

        /// <summary>
        /// Matches the language code exactly, so "DE-de" and "Tr-tr" select German and Turkish. Any
        /// other value, including "de-DE" or null, falls back to English.
        /// </summary>
        private string generateEmailBody(string userLanguage)
        {
            if (userLanguage == "DE-de")
            {
                return "Die Testmail von YOUVI kommt von der Senderadresse und wurde gerade erfolgreich an Sie versandt. Die YOUVI Smart Home Central wünscht Ihnen einen schönen Tag.";
            }
            if (userLanguage == "Tr-tr")
            {
                return "YOUVI'den gelen test e-postası gönderen adresinden geliyor ve sizin tarafınızdan başarıyla gönderildi. YOUVI Smart Home Central ünitesi size iyi bir gün diliyor.";
            }

            return "This test mail from YOUVI is coming from sender address and will now be sent successfully. Your YOUVI Smart Home Central wishes you a nice day.";
        }

        /// <summary>
        /// Uses the same exact matching as generateEmailBody, so the subject and body always come
        /// out in the same language.
        /// </summary>
        private string generateEmailTitle(string userLanguage)
        {
            if (userLanguage == "DE-de")
            {
                return "Testmail";
            }
            if (userLanguage == "Tr-tr")
            {
                return "Test Posta";
            }

            return "Test Mail";
        }

        /// <summary>
        /// Switches user management on in a set order. It creates the default web user with a new
        /// refresh token, removes the web user entry, sets the status flag and assigns the new
        /// user's Id to every client device. Then it tells each client to load the default page.
        /// Add must run before AssignDefaultUserToAllClients, because its result supplies the Id.
        /// </summary>
        public void EnableUserManagement()
        {
            _log.Info("Enable UserManagement.");

            YouviUserDTO user = new YouviUserDTO
            {
                Username = GALNOTO.MessageBus.Common.Constants.DefaultUser,
                Password = "<DEFAULT_USER_PASSWORD>",
                YouviUserType = EYouviUserType.YouviDefaultWebUser
            };

            var token = _tokenService.GenerateRefreshToken();

            var userDTO = _usersDataProvider.Add(user, token);

            _usersDataProvider.RemoveYouviWebUser();

            _dataProvider.SetUserManagementStatus(true);

            _youviClientDeviceProvider.AssignDefaultUserToAllClients(userDTO.Id);

            var clientDevices = _youviClientDeviceProvider.GetAll();

            // Each client device gets its own LoadDefaultPage message, keyed by the device Id.
            foreach (var clientDevice in clientDevices)
            {
                _webSocketService.SendMessage("LoadDefaultPage", new WebSocketModel(clientDevice.Id));
            }
        }
        /// <summary>
        /// Reads the flag from the settings store, not from the cached model.
        /// </summary>
        public bool GetUserManagementStatus()
        {
            return _dataProvider.GetUserManagementStatus();
        }
        /// <summary>
        /// Asks the users provider to switch management off, then sends LoadDashboard to each
        /// client device. Any exception is logged and rethrown, so callers still see the failure.
        /// </summary>
        public void DisableUserManagement()
        {
            try
            {
                _usersDataProvider.DisableUserManagement();

                var clientDevices = _youviClientDeviceProvider.GetAll();

                foreach (var clientDevice in clientDevices)
                {
                    _webSocketService.SendMessage("LoadDashboard", new WebSocketModel(clientDevice.Id));
                }
            }
            catch (Exception ex)
            {
                _log.Error("Could not disable UserManagement", ex);
                throw;
            }
        }
    }
}
