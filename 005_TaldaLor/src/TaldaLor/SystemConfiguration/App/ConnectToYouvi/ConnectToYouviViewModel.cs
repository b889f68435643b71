/*
 * Drives the dialog that lists YOUVI systems and lets the user pick, add or remove one. Discovered
 * systems come from the YOUVI service and are merged by Id with manually added connectors stored
 * in the configuration repository, each of which is queried through its own freshly logged-in REST
 * client. Picking a system goes through ChangeYouviOs, which connects through the YOUVI service
 * and then the panel service. The SelectedYouvi and PreviouslySelectedYouvi setters keep each
 * entry's IsConnected flag in step. Sync, LAN address and KNX state events are marshalled onto the
 * UI thread, and RefreshYouvis calls from every instance share one static semaphore, so they run
 * one at a time.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using TaldaLor.SystemConfiguration.App.Base;
using TaldaLor.SystemConfiguration.App.Configuration;
using TaldaLor.SystemConfiguration.App.Controls;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Models;
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using TaldaLor.SystemConfiguration.App.Services;
using TaldaLor.SystemConfiguration.App.Services.Application;
using TaldaLor.SystemConfiguration.App.Services.Internet;
using TaldaLor.SystemConfiguration.App.Services.KnxService;
using TaldaLor.SystemConfiguration.App.Services.OS;
using CommunityToolkit.Mvvm.DependencyInjection;
using System.ComponentModel.DataAnnotations;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using TaldaLor.SystemConfiguration.App.Services.Panel;
using System.Collections.ObjectModel;
using System.Net;
using ValidationAttributes = TaldaLor.SystemConfiguration.App.ValidationAttributes;
using Views = TaldaLor.SystemConfiguration.App.Properties.Resources;

namespace TaldaLor.SystemConfiguration.App.ConnectToYouvi
{
    public sealed partial class ConnectToYouviViewModel : ValidationViewModelBase
    {
        #region Private properties
        private static readonly LogManagerFactory log = LogManager.GetLogger<ConnectToYouviViewModel>();
        private readonly IDialogManagementService dialogService;
        private readonly IYouviService youviService;
        private readonly IConfigurationRepository configRepo;
        private readonly IInternetService internetService;
        private readonly IMessageDialogService messageDialogService;
        private readonly IKnxService knxService;
        private readonly IPanelService panelService;
        private readonly IApplicationService applicationService;
        private readonly RestClientCryptoContainer clientsContainer;
        /// <summary>
        /// Replaced by a new collection on every Initialize and refresh rather than cleared, so
        /// bindings only see the new list after a PropertyChanged for Youvis.
        /// </summary>
        private ObservableCollection<YouviOsInformation> youvis = new();
        private YouviOsInformation selectedYouvi;
        /// <summary>
        /// Entry to fall back to when ChangeYouviOs rejects a system with an older OS version; its
        /// setter ignores null and clears IsConnected on the entry it stores.
        /// </summary>
        private YouviOsInformation previouslySelectedYouvi;
        private KNXConnectionState connectionState;
        private bool isRefreshing;
        private bool isChangingYOUVI;
        private bool shouldOpenDashboard;
        /// <summary>
        /// List taken from configRepo.ManualConnectors in the constructor; after each add or remove
        /// it is assigned back to that property so configuration receives the change.
        /// </summary>
        private List<ManualYOUVIInfo> manualYOUVIs;
        private bool isAddingManual;
        private bool isAdding;
        private string machineIpAddress;
        private string restPort;
        /// <summary>
        /// Static, so every instance of this view model shares it; with a count of one, a
        /// RefreshYouvis started while another is running waits until the first releases it.
        /// </summary>
        private static readonly SemaphoreSlim semaphore = new(1, 1);
        #endregion
        /// <summary>
        /// Constructor of <see cref="ConnectToYouviViewModel"/>
        /// </summary>
        public ConnectToYouviViewModel()
        {
            // Services come from the CommunityToolkit default Ioc container, so they must be
            // registered before this view model is created; GetService returns null for an
            // unregistered type.
            this.dialogService = Ioc.Default.GetService<IDialogManagementService>();
            this.youviService = Ioc.Default.GetService<IYouviService>();
            this.configRepo = Ioc.Default.GetService<IConfigurationRepository>();
            this.internetService = Ioc.Default.GetService<IInternetService>();
            this.messageDialogService = Ioc.Default.GetService<IMessageDialogService>();
            this.knxService = Ioc.Default.GetService<IKnxService>();
            this.panelService = Ioc.Default.GetService<IPanelService>();
            this.applicationService = Ioc.Default.GetService<IApplicationService>();
            this.clientsContainer = Ioc.Default.GetService<RestClientCryptoContainer>();
            // The three handlers post their work through DispatcherHelper so property changes
            // reach the view on the UI thread.
            this.youviService.SyncConnectionToYouviChanged += YouviService_SyncConnectionToYouviChanged;
            this.internetService.LanAddressChanged += InternetService_LanAddressChanged;
            this.knxService.ConnectionStateChanged += KnxService_ConnectionStateChanged;
            // IsInitializing is a plain auto-property, so its change is announced by hand here and
            // again at the end of Initialize.
            IsInitializing = true;
            this.manualYOUVIs = configRepo.ManualConnectors;
            OnPropertyChanged(nameof(IsInitializing));
            // Initialize is queued onto the UI thread rather than awaited, so the constructor
            // returns while discovery is still running and IsInitializing stays true until it
            // ends.
            DispatcherHelper.CheckBeginInvokeOnUI(async () =>
            {
                await Initialize();
            });
            // Seeds the KNX state so the view shows the current value before any
            // ConnectionStateChanged event arrives.
            KnxConnectionState = this.knxService.ConnectionState;
        }

        /// <summary>
        /// Matches the synced system to the local list by IP address, not by Id; if no entry has
        /// that address, SelectedYouvi becomes null.
        /// </summary>
        private void YouviService_SyncConnectionToYouviChanged(object sender, YouviOsInformation youvi)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                SelectedYouvi = Youvis.FirstOrDefault(y => y.IpAddress == youvi.IpAddress);
                OnPropertyChanged(nameof(SelectedYouvi));
            });
        }

        private void InternetService_LanAddressChanged(object sender, EventArgs e)
        {
            log.Info("Lan address changed");
            // Clearing the selection runs the SelectedYouvi setter, which moves the old entry into
            // PreviouslySelectedYouvi and marks it not connected.
            SelectedYouvi = null;
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                OnPropertyChanged(nameof(IsConnectedToLan));
                // RefreshYouvis rebuilds the list and reconnects to the last used system on the
                // new network; its task is not awaited here.
                RefreshYouvis();
            });
        }

        /// <summary>
        /// The event argument is ignored and the state is read back from the service; the setter
        /// raises a change only when the value differs.
        /// </summary>
        private void KnxService_ConnectionStateChanged(object sender, KNXConnectionState e)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                KnxConnectionState = this.knxService.ConnectionState;
            });
        }

        /// <summary>
        /// Builds the first list from discovery plus stored manual connectors. Unlike RefreshYouvis
        /// it does not take the semaphore and does not call ConnectYouvi; it only restores the
        /// selection from configuration.
        /// </summary>
        private async Task Initialize()
        {
            var youvisSource = await youviService.RefreshYouvis();
            youvis = new(youvisSource);
            foreach (ManualYOUVIInfo manualConnector in configRepo.ManualConnectors)
            {
                // A manual connector that discovery already found is skipped, so each Id appears
                // once; one whose request fails is left out of the list but stays in
                // configuration.
                if (!youvis.Any(x => x.Id == manualConnector.Id))
                {
                    var restClient = await GetManualRestClient(manualConnector.IpAddress, manualConnector.Port);
                    var response = await restClient.Get<YouviOsInformation>("/api/v4/youvi-data/discovery-info");
                    if (response.IsSuccess)
                    {
                        response.Body.IsManuallyAdded = true;
                        youvis.Add(response.Body);
                    }
                }
            }
            // Restoring the selection needs the merged list, so it comes after the loop.
            SelectedYouvi = GetLastConnectedYouvi();
            IsInitializing = false;
            // The setter writes the value back to configRepo only when it differs from the current
            // field.
            ShouldOpenDashboard = configRepo.ShouldOpenDashboard;
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                OnPropertyChanged(nameof(Youvis));
                OnPropertyChanged(nameof(HasYouvis));
                OnPropertyChanged(nameof(IsInitializing));
            });
        }
        #region Public properties
        /// <summary>
        /// Property to set the list of <see cref="YouviOsInformation"/>s.
        /// </summary>
        public IEnumerable<YouviOsInformation> Youvis => this.youvis;
        /// <summary>
        /// Property to set the current seleted YOUVI.
        /// </summary>
        public YouviOsInformation SelectedYouvi
        {
            get => this.selectedYouvi;
            set
            {
                log.Info($"Set current selected youvi to: {value}");
                // Example: with A selected, setting B moves A into PreviouslySelectedYouvi
                // (A.IsConnected becomes false) and marks B connected. Setting the value that
                // already is PreviouslySelectedYouvi leaves that property unchanged, so after such
                // a revert both properties hold the same entry.
                if (PreviouslySelectedYouvi != value)
                    PreviouslySelectedYouvi = this.selectedYouvi;
                this.selectedYouvi = value;
                if (this.selectedYouvi != null)
                    this.selectedYouvi.IsConnected = true;
                DispatcherHelper.CheckBeginInvokeOnUI(() =>
                {
                    // The notification is posted to the UI thread because this setter is also
                    // reached from event handlers and after awaited service calls.
                    OnPropertyChanged(nameof(SelectedYouvi));
                });
            }
        }
        /// <summary>
        /// Property to set the previous selected YOUVI.
        /// </summary>
        public YouviOsInformation PreviouslySelectedYouvi
        {
            get => this.previouslySelectedYouvi;
            set
            {
                // Null is ignored, so clearing SelectedYouvi never erases the remembered entry.
                if (value is null)
                    return;

                log.Info($"Set previously SelectedYouvi youvi to: {value}");

                this.previouslySelectedYouvi = value;
                if (this.previouslySelectedYouvi != null)
                    this.previouslySelectedYouvi.IsConnected = false;
                OnPropertyChanged(nameof(PreviouslySelectedYouvi));
            }
        }
        /// <summary>
        /// Property to set the current KNx connection state:
        /// </summary>
        public KNXConnectionState KnxConnectionState
        {
            get => this.connectionState;
            private set
            {
                if (this.connectionState != value)
                {
                    this.connectionState = value;
                    OnPropertyChanged(nameof(KnxConnectionState));
                }
            }
        }
        /// <summary>
        /// Property to set the manual YOUVI Rest port.
        /// </summary>
        [Required(ErrorMessage = nameof(Views.ErrorMessagePortRequired))]
        [ValidationAttributes.PortNumber(nameof(RestPort), ErrorMessage = nameof(Views.ErrorMessagePortNumberRange))]
        public string RestPort
        {
            get => this.restPort;
            set
            {
                this.restPort = value;
                OnPropertyChanged(nameof(RestPort));
            }
        }
        /// <summary>
        /// Property to set the value to indicate addition in progress.
        /// </summary>
        public bool IsAddingManual
        {
            get => this.isAddingManual;
            set
            {
                if (this.isAddingManual != value)
                {
                    this.isAddingManual = value;
                    OnPropertyChanged(nameof(IsAddingManual));
                    // MachineIPAddress is re-announced so bindings to the address re-read it
                    // whenever the add panel opens or closes.
                    OnPropertyChanged(nameof(MachineIPAddress));
                }
            }
        }
        /// <summary>
        /// Property to set the value to indicate addition in progress.
        /// </summary>
        public bool IsAdding
        {
            get => this.isAdding;
            set
            {
                this.isAdding = value;
                OnPropertyChanged(nameof(IsAdding));
            }
        }
        /// <summary>
        /// Property to set IP address of the manual YOUVI.
        /// </summary>
        [Required(ErrorMessage = nameof(Views.ErrorMessageIPAddressRequired))]
        [RegularExpression("\\b((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)(\\.|$)){4}\\b", ErrorMessage = nameof(Views.ErrorMessageIPAddressFormat))]
        public string MachineIPAddress
        {
            get => this.machineIpAddress;
            set
            {
                if (this.machineIpAddress != value)
                {
                    this.machineIpAddress = value;
                    OnPropertyChanged(nameof(MachineIPAddress));
                }
            }
        }

        /// <summary>
        /// Delegate command used to save new connected youvi.
        /// </summary>
        /// <returns>Returns a task object.</returns>
        [RelayCommand]
        private async Task SaveConnector()
        {
            try
            {
                IsAdding = true;
                // Convert.ToInt32 throws on a non-numeric or out-of-range port; that and any
                // exception from building the client or sending the request land in the catch
                // below.
                var restClient = await GetManualRestClient(MachineIPAddress, Convert.ToInt32(RestPort));
                var response = await restClient.Get<YouviOsInformation>("/api/v4/youvi-data/discovery-info");
                if (response.IsSuccess)
                {
                    // Duplicates are detected by Id, so the same system reached through a
                    // different address is still refused.
                    if (Youvis.FirstOrDefault(x => x.Id == response.Body.Id) is not null)
                    {
                        messageDialogService.ShowConfirmationDialog(EDialogType.Warning, nameof(Views.YouviAlreadyExists));
                        return;
                    }

                    response.Body.IsManuallyAdded = true;
                    youvis.Add(response.Body);
                    IsAddingManual = false;
                    MachineIPAddress = string.Empty;
                    // The stored entry takes IP and REST port from the system's own reply, not
                    // from the typed values, so the saved port is whatever RESTServicePort the
                    // system reports.
                    this.manualYOUVIs.Add(new(response.Body.Id, response.Body.IpAddress, response.Body.ServicesConfiguration.RESTServicePort));
                    // Assigning the list back to the property is how the new entry reaches
                    // configuration, which Initialize and RefreshYouvis read on their next run.
                    this.configRepo.ManualConnectors = manualYOUVIs;
                }
                else
                    messageDialogService.ShowConfirmationDialog(EDialogType.Error, nameof(Views.AddManuallyNewConnector));
            }
            catch
            {
                log.Info("Invalid ip address " + MachineIPAddress);
                messageDialogService.ShowConfirmationDialog(EDialogType.Error, nameof(Views.AddManuallyNewConnector));
            }
            finally
            {
                // The finally runs on success, duplicate, failure and exception alike, so every
                // attempt ends by showing a fresh dialog.
                IsAdding = false;
                ShowConnectToYouviWindow();
            }
        }

        private void ShowConnectToYouviWindow()
        {
            // A new view model is built for the new view, so its constructor subscribes to the
            // service events again and its Initialize rediscovers everything from configuration.
            var connectToYouviPage = new ConnectToYouviView();
            connectToYouviPage.DataContext = new ConnectToYouviViewModel();
            this.dialogService.ShowDialog(connectToYouviPage, false);
        }

        private async Task<RestClientCrypto> GetManualRestClient(string ipAddress, int port)
        {
            log.Info($"Initial secure to: http://{ipAddress}:{port}");
            // Any cached client for this URL is removed before a new one is created, so each call
            // starts a new security handshake and login with the system user credentials from
            // Constants.
            clientsContainer.Remove($"http://{ipAddress}:{port}");
            var http = clientsContainer.Instance($"http://{ipAddress}:{port}");
            http.InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", Constants.SystemUserUsername, Constants.SystemUserPassword, "api/v4/users/refresh-token");
            // Callers send requests only after this await, so the client has finished
            // InitializeLogin before its first Get.
            await http.InitializeLogin(true);
            return http;
        }
        /// <summary>
        /// Delegate command used to add manual connector.
        /// </summary>
        [RelayCommand]
        private void AddManual()
        {
            // Each time the panel opens, any earlier address is cleared and the port is pre-filled
            // with 31223.
            MachineIPAddress = string.Empty;
            IsAddingManual = true;
            RestPort = "31223";

        }
        /// <summary>
        /// Delegate command used to cancel adding manual connector operation.
        /// </summary>
        [RelayCommand]
        private void CloseManual()
        {
            IsAddingManual = false;
            MachineIPAddress = string.Empty;
        }

        [RelayCommand]
        private void RemoveManualConnector(YouviOsInformation connector)
        {
            // Only an entry that is not the connected one is removed. It is matched in the stored
            // list by Id; if none matches, List.Remove receives null and returns false. Removing
            // the connected entry instead shows a warning and reopens the dialog.
            if (connector.IsConnected == false)
            {
                this.youvis.Remove(connector);
                this.manualYOUVIs.Remove(this.manualYOUVIs.FirstOrDefault(x => x.Id == connector.Id));
                this.configRepo.ManualConnectors = manualYOUVIs;
                return;
            }

            this.messageDialogService.ShowConfirmationDialog(EDialogType.Warning, nameof(Views.RemovingManuallyConnector));
            ShowConnectToYouviWindow();
        }
        /// <summary>
        /// Property to set the refreshing state.
        /// </summary>
        public bool IsRefreshing
        {
            get => this.isRefreshing;
            set
            {
                // Raised only on a real change, and posted to the UI thread like the other flags.
                if (this.isRefreshing != value)
                {
                    this.isRefreshing = value;
                    DispatcherHelper.CheckBeginInvokeOnUI(() =>
                    {
                        OnPropertyChanged(nameof(IsRefreshing));
                    });
                }
            }
        }
        /// <summary>
        /// Property to indicate if the current youvi connection is in progress.
        /// </summary>
        public bool IsChangingYOUVI
        {
            get => this.isChangingYOUVI;
            set
            {
                if (this.isChangingYOUVI != value)
                {
                    this.isChangingYOUVI = value;
                    DispatcherHelper.CheckBeginInvokeOnUI(() =>
                    {
                        OnPropertyChanged(nameof(IsChangingYOUVI));
                    });
                }
            }
        }
        /// <summary>
        /// Property to set the dashboard visibility after every YOUVI Os connection.
        /// </summary>
        public bool ShouldOpenDashboard
        {
            get => this.shouldOpenDashboard;
            set
            {
                if (this.shouldOpenDashboard != value)
                {
                    this.shouldOpenDashboard = value;
                    // Each change is stored at once, so the choice is kept without a separate save
                    // step.
                    this.configRepo.ShouldOpenDashboard = this.shouldOpenDashboard;
                    DispatcherHelper.CheckBeginInvokeOnUI(() =>
                    {
                        OnPropertyChanged(nameof(ShouldOpenDashboard));
                    });
                }
            }
        }
        /// <summary>
        /// Property to set the initializing process.
        /// </summary>
        public bool IsInitializing { get; set; }
        /// <summary>
        /// Property to indicate whether any YOUVI is available.
        /// </summary>
        public bool HasYouvis => youvis.Count > 0;
        /// <summary>
        /// Property to set the connectivity status.
        /// </summary>
        public bool IsConnectedToLan => this.internetService.LanAddress != null && !this.internetService.LanAddress.Equals(IPAddress.Loopback);

        #endregion
        #region Public methods
        /// <summary>
        /// Delegate command used to change another youvi .
        /// </summary>
        /// <returns>Returns a task object.</returns>
        [RelayCommand]
        private async Task ChangeYouviOs(YouviOsInformation youvi)
        {
            try
            {
                // Every return below passes through the finally, so the flag is reset on all
                // paths.
                IsChangingYOUVI = true;
                if (youvi is null)
                {
                    messageDialogService.ShowConfirmationDialog(EDialogType.Error, nameof(Views.UnableToConnectToYouvi));
                    return;
                }
                log.Info("Changing YOUVI action, YOUVI: {0}", youvi);
                // Systems with VersionNumber below 7 are refused and the selection is reverted. If
                // the current and previous entries are the same (for example after an earlier
                // revert), there is nothing to fall back to, so an error is shown and
                // SelectedYouvi is re-announced to push the unchanged value back into the view.
                if (youvi.VersionNumber < 7)
                {
                    if (SelectedYouvi == PreviouslySelectedYouvi)
                    {
                        messageDialogService.ShowConfirmationDialog(EDialogType.Error, nameof(Views.OsVersionNotCompatible));
                        DispatcherHelper.CheckBeginInvokeOnUI(() =>
                        {
                            OnPropertyChanged(nameof(SelectedYouvi));
                        });
                        return;
                    }
                    // Because the value equals PreviouslySelectedYouvi, the setter leaves that
                    // property as it is, so afterwards both properties hold the same entry.
                    SelectedYouvi = PreviouslySelectedYouvi;
                    return;
                }

                // Connecting is skipped when the service is already connected to a system with the
                // same Id.
                if (youviService.ConnectedYouvi == null || youviService.ConnectedYouvi.Id != youvi.Id)
                {
                    // The service's result replaces the selection; a null result while the system
                    // is updating is not treated as an error, and the panel connection still
                    // follows.
                    SelectedYouvi = await youviService.ConnectYouvi(youvi);
                    if (SelectedYouvi is null && !youviService.IsYouviUpdating)
                    {
                        messageDialogService.ShowConfirmationDialog(Controls.EDialogType.Error, nameof(Views.UnableToConnectToYouvi));
                        return;
                    }
                    // The panel is pointed at the chosen system's IP and REST port only after the
                    // YOUVI connection returned a system or an update is in progress.
                    await panelService.ConnectPanelToYouviWithRetry(youvi.IpAddress, youvi.ServicesConfiguration.RESTServicePort);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged only; no dialog is shown for them.
                log.Error("Error while changing YOUVI OS", ex);
            }
            finally
            {
                IsChangingYOUVI = false;
            }
        }
        /// <summary>
        /// Delegate command used to refresh the current list of YOUVIs.
        /// </summary>
        /// <returns>Returns a task object.</returns>
        [RelayCommand]
        private async Task RefreshYouvis()
        {
            try
            {
                log.Info("Refresh action");
                // IsRefreshing is set before waiting on the semaphore, so a queued refresh already
                // shows as refreshing while another one holds it.
                IsRefreshing = true;
                await semaphore.WaitAsync();
                var youvisSource = await youviService.RefreshYouvis();
                youvis = new(youvisSource);
                // Same merge as in Initialize: a stored connector is queried only when discovery
                // did not already return its Id.
                foreach (ManualYOUVIInfo manualConnector in configRepo.ManualConnectors)
                {
                    if (!youvis.Any(x => x.Id == manualConnector.Id))
                    {
                        var restClient = await GetManualRestClient(manualConnector.IpAddress, manualConnector.Port);
                        var response = await restClient.Get<YouviOsInformation>("/api/v4/youvi-data/discovery-info");
                        if (response.IsSuccess)
                        {
                            response.Body.IsManuallyAdded = true;
                            youvis.Add(response.Body);
                        }
                    }
                }
                var selected = GetLastConnectedYouvi();
                // Unlike Initialize, the restored entry is reconnected through the service, and
                // the service's return value becomes the selection.
                SelectedYouvi = await youviService.ConnectYouvi(selected);
                IsRefreshing = false;
                // Youvis must be re-announced because the field now holds a new collection
                // instance.
                OnPropertyChanged(nameof(Youvis));
                OnPropertyChanged(nameof(HasYouvis));
            }
            finally
            {
                log.Info("Refresh action released");
                // Release sits in finally so an exception during discovery or connection does not
                // block later refreshes.
                semaphore.Release();
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Get the last connected YOUVI
        /// </summary>
        /// <returns>Returns an instance of <see cref="YouviOsInformation"/></returns>
        private YouviOsInformation GetLastConnectedYouvi()
        {
            log.Info("Getting last connected YOUVI");
            YouviOsInformation youvi = null;
            // Lookup order: the local system by LAN address when the last one was local, otherwise
            // the stored YouviId when it is not Guid.Empty. If that finds nothing and the list
            // holds exactly one entry, that entry is used; with two entries and no match the
            // result is null.
            if (this.configRepo.LastYouviIsLocal)
                youvi = GetLocalYouvi();
            else if (!this.configRepo.YouviId.Equals(Guid.Empty))
                youvi = this.Youvis.FirstOrDefault(x => x.Id.Equals(this.configRepo.YouviId));
            if (youvis.Count() == 1 && youvi == null)
            {
                log.Info("Return first from list");
                youvi = youvis.First();
            }
            log.Info("Last connected YOUVI: {0}", youvi);
            return youvi;
        }
        /// <summary>
        /// Get the local connected YOUVI
        /// </summary>
        /// <returns>Returns an instance of <see cref="YouviOsInformation"/></returns>
        private YouviOsInformation GetLocalYouvi()
        {
            log.Info("Getting local YOUVI");
            var localIPAddress = GetYouviAddress();
            // A null address makes every comparison false, so the result is null.
            return Youvis.FirstOrDefault(x => x.IpAddress.Equals(localIPAddress?.ToString()));
        }

        private IPAddress GetYouviAddress()
        {
            log.Info("Get youvi address");
            IPAddress address = null;
            // Local means the machine's own LAN address; otherwise the stored BelriniaOsAddress is
            // parsed, and a string that does not parse leaves the result null.
            if (this.configRepo.LastYouviIsLocal)
            {
                log.Info($"Youvi local address {this.internetService.LanAddress}");
                address = this.internetService.LanAddress;
            }
            else
            {
                IPAddress.TryParse(this.configRepo.BelriniaOsAddress, out address);
            }
            log.Info($"Youvi address {this.internetService.LanAddress}");
            return address;
        }

        [RelayCommand]
        private void Close()
        {
            // The dashboard opens only after the dialog is hidden, and only when the setting is on
            // and a system is selected.
            dialogService.HideDialog();
            if (ShouldOpenDashboard && SelectedYouvi is not null)
            {
                applicationService.OpenYouviConfigurationAction();
            }
        }
        #endregion
    }
}
