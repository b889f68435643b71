/*
 * Keeps the application connected to a YOUVI and reacts to panel events. On construction it
 * resolves its services from Ioc.Default and subscribes to YOUVI connection changes and panel
 * SignalR messages. It then starts a connection loop: refresh the YOUVI list, pick the last used
 * YOUVI by stored id or configured address, connect to it, and connect the panel to it. A
 * disconnect event restarts that loop unless one is already running. Panel messages toggle
 * cleaning mode, which blocks hotkey forwarding while on. Display power changes are passed on to
 * the monitor service.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Configuration;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Models;
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using TaldaLor.SystemConfiguration.App.Models.BradeTra;
using TaldaLor.SystemConfiguration.App.Services;
using TaldaLor.SystemConfiguration.App.Services.Internet;
using TaldaLor.SystemConfiguration.App.Services.MonitorService;
using TaldaLor.SystemConfiguration.App.Services.Notifications;
using TaldaLor.SystemConfiguration.App.Services.OS;
using TaldaLor.SystemConfiguration.App.Services.Panel;
using TaldaLor.SystemConfiguration.App.Services.ServiceManager;
using TaldaLor.SystemConfiguration.App.Services.WebSocket.PanelSignalRClient;
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using IPanelSignalRClientService = TaldaLor.SystemConfiguration.App.Services.WebSocket.PanelSignalRClient.IPanelSignalRClientService;

namespace TaldaLor.SystemConfiguration.App.ViewModel
{
    public sealed class MainViewModel : ObservableRecipient
    {
        #region fields
        private static readonly LogManagerFactory log = LogManager.GetLogger<MainViewModel>();
        private readonly IInternetService internetService;
        private readonly IYouviService youviService;
        private readonly IConfigurationRepository configRepo;
        private readonly IServiceManager serviceManager;
        private readonly IPanelService panelService;
        private readonly IMessageDialogService messageDialogService;
        private readonly IDialogManagementService dialogManagementService;
        private readonly IMonitorService monitorService;
        private readonly IPanelSignalRClientService panelSignalRClientService;
        /// <summary>
        /// True while the connection loop runs, so disconnect events that arrive meanwhile don't
        /// start a second loop.
        /// </summary>
        private bool isConnecting;

        /// <summary>
        /// Changed only by panel SignalR messages. SetProperty raises PropertyChanged for bindings
        /// only when the value differs.
        /// </summary>
        public bool IsCleaningModeActivated
        {
            get => _isCleaningModeActivated;
            private set
            {
                SetProperty(ref _isCleaningModeActivated, value);
            }
        }
        private bool _isCleaningModeActivated;
        /// <summary>
        /// Replaced with a new collection on each connection attempt, so the lookups below always
        /// search the latest discovery result.
        /// </summary>
        private ObservableCollection<YouviOsInformation> youvis = new ObservableCollection<YouviOsInformation>();
        #endregion
        #region constructor

        public MainViewModel()
        {
            this.internetService = Ioc.Default.GetService<IInternetService>();
            this.youviService = Ioc.Default.GetService<IYouviService>();
            this.configRepo = Ioc.Default.GetService<IConfigurationRepository>();
            this.serviceManager = Ioc.Default.GetService<IServiceManager>();
            this.panelService = Ioc.Default.GetService<IPanelService>();
            this.messageDialogService = Ioc.Default.GetService<IMessageDialogService>();
            this.dialogManagementService = Ioc.Default.GetService<IDialogManagementService>();
            this.monitorService = Ioc.Default.GetService<IMonitorService>();
            this.panelSignalRClientService = Ioc.Default.GetService<IPanelSignalRClientService>();

            this.youviService.ConnectedYouviChanged += this.YouviService_ConnectedYouviChanged;
            this.panelSignalRClientService.MessageReceived += PanelSignalRClientService_MessageReceived;

            // Not awaited: construction continues once the first awaited call yields, and the loop
            // carries on in the background.
            InitializeConnectionToYouvi();
        }

        private void PanelSignalRClientService_MessageReceived(object? sender, SignalRBaseMessage message)
        {
            // Only the cleaningModeStatusChanged event in the panel device namespace is handled.
            // Its payload is converted to bool, so true or "True" turns cleaning mode on.
            if(message.NameSpace == "events.bus.panelDevice")
            {
                if (message.Message.Event == "cleaningModeStatusChanged")
                {
                    IsCleaningModeActivated = Convert.ToBoolean(message.Message.Payload);
                }
            }

        }

        private void YouviService_ConnectedYouviChanged(object? sender, YouviOsInformation youvi)
        {
            // A null youvi is treated as a lost connection. The reconnect is started without
            // awaiting, as in the constructor.
            if (youvi == null && !isConnecting)
            {
                log.Info("Youvi is disconnected. Trying to reconnect to youvi.");
                this.InitializeConnectionToYouvi();
            }
        }

        private async Task InitializeConnectionToYouvi()
        {
            try
            {
                isConnecting = true;
                YouviOsInformation connectedYouvi = null!;

                connectedYouvi = await ConnectToYouvi();

                // Retries every 30 seconds with no limit until a YOUVI connects. An exception ends
                // the loop with a warning, and nothing retries until the next disconnect event.
                while (connectedYouvi == null)
                {
                    log.Info($"Connecting to YOUVI failed, try to reconnect again for 30 sec");
                    await Task.Delay(30 * 1000);
                    connectedYouvi = await ConnectToYouvi();
                }

                return;
            }
            catch (Exception ex)
            {
                log.Warn($"Connecting to YOUVI throw exception", ex);
                return;
            }
            finally
            {
                isConnecting = false;
            }
        }

        private async Task<YouviOsInformation> ConnectToYouvi()
        {
            log.Info("Should connect to local: {0}", this.configRepo.LastYouviIsLocal);
            // For a local YOUVI, it passes a 50 000 ms timeout to the wait for that YOUVI's REST
            // service before refreshing the list.
            if (configRepo.LastYouviIsLocal)
            {
                int timeoutInMsConnectingToLocalYouviApp = 50 * 1000;
                await serviceManager.WaitForRESTOnLocalYouvi(timeoutInMsConnectingToLocalYouviApp);
            }

            var youvis = await youviService.RefreshYouvis();
            this.youvis = new ObservableCollection<YouviOsInformation>(youvis);

            YouviOsInformation lastConnectedYouvi = this.GetLastConnectedYouvi();
            // lastConnectedYouvi is null when neither the stored id nor the configured address
            // matched. A null result keeps the caller's loop retrying.
            YouviOsInformation connectedYouvi = await this.youviService.ConnectYouvi(lastConnectedYouvi);

            if (connectedYouvi != null)
            {
                // Hiding the dialog goes through the dispatcher, so it runs on the UI thread
                // whichever thread this continuation is on.
                if (this.dialogManagementService.YouviHasDisconnectedIsVisible)
                {
                    DispatcherHelper.CheckBeginInvokeOnUI(() =>
                    {
                        this.dialogManagementService.HideDialog();
                    });
                }

                // Uses the connected YOUVI's IP address and REST port. Returning the non-null
                // YOUVI afterwards stops the retry loop.
                await this.panelService.ConnectPanelToYouviWithRetry(connectedYouvi.IpAddress, connectedYouvi.ServicesConfiguration.RESTServicePort);
            }

            return connectedYouvi;
        }

        /// <summary>
        /// Prefers the entry matching the stored YouviId in the latest list. Otherwise it falls
        /// back to the entry whose address matches BelriniaOsAddress, and returns null if neither
        /// matches.
        /// </summary>
        private YouviOsInformation GetLastConnectedYouvi()
        {
            log.Info("Getting last connected YOUVI");

            YouviOsInformation youvi = null;

            if (!configRepo.YouviId.Equals(Guid.Empty))
            {
                youvi = this.youvis.FirstOrDefault(x => x.Id.Equals(this.configRepo.YouviId));
            }

            if (youvi == null)
            {
                youvi = GetLocalYouvi();
            }

            log.Info("Last connected YOUVI: {0}", youvi);

            return youvi;
        }

        private YouviOsInformation GetLocalYouvi()
        {
            log.Info("Getting local YOUVI");

            IPAddress localIPAddress = GetYouviAddress();

            // When the configured address does not parse, the comparison is made against null.
            return this.youvis.FirstOrDefault(x => x.IpAddress == localIPAddress?.ToString());
        }

        private IPAddress GetYouviAddress()
        {
            log.Info("Get youvi address");

            IPAddress localIPAddress = null;

            IPAddress.TryParse(this.configRepo.BelriniaOsAddress, out localIPAddress);

            log.Info($"Youvi address {localIPAddress}");

            return localIPAddress;
        }
        #endregion


        internal void ConsoleDisplayStateChanged(byte data)
        {
            try
            {
                // The byte is cast without a range check. An undefined value still passes through
                // and prints as its number.
                EDisplayPowerState state = (EDisplayPowerState)data;

                // "T" formats the current time with the culture's long time pattern.
                log.Info($"{DateTime.Now.ToString("T")} Monitor {state.ToString()} {data}");

                this.monitorService?.RaiseDisplayPowerStateChanged(state);
            }
            catch (Exception ex)
            {
                log.Error($"Error ConsoleDisplayStateChanged:", ex);
            }
        }

        internal void HandleHotKey(int hotkeyId)
        {
            try
            {
                // Side-button presses are dropped while cleaning mode is on. Otherwise the hotkey
                // id is sent to the panel as a SideButtonTriggered event.
                if (!IsCleaningModeActivated)
                {
                    Ioc.Default.GetService<IPanelSignalRClientService>()?.SendMessage(new SignalRBaseMessage("events.bus.panelDevice", new SignalRMessageModel("SideButtonTriggered", hotkeyId)));
                }
            }
            catch (Exception ex)
            {
                log.Error($"Error HandleHotKey {hotkeyId}:", ex);
            }
        }
    }
}
