/*
 * Decides the installation type each time navigation reaches the installation-choice page. It uses
 * what the installation service reports as already installed and the OS list from the discovery
 * service. The chosen type and selected OS are written into the installation service's shared
 * Parameters rather than kept here, and later pages such as ETS import read them from there. All
 * three services come from the default Ioc container, so they must be registered before this view
 * model is built.
 */
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.InstallerWrapper.App.Model;
using GALNOTO.InstallerWrapper.App.Services.Discovery;
using GALNOTO.InstallerWrapper.App.Services.Installation;
using GALNOTO.InstallerWrapper.App.Services.Navigation;
using GALNOTO.MessageBus.Common.Models.Discovery;

namespace GALNOTO.InstallerWrapper.App.Pages.ChooseInstallation
{
    public class ChooseInstallationViewModel : ObservableRecipient
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ChooseInstallationViewModel>();
        private readonly IDiscoveryService discoveryService;
        private readonly INavigationService navigationService;
        private readonly IInstallationService installationService;
        private List<YouviOsInformation> ossInNetwork;
        private YouviOsInformation selectedOs;
        private bool changeClientInstallation;

        public ChooseInstallationViewModel()
        {
            discoveryService = Ioc.Default.GetService<IDiscoveryService>();
            navigationService = Ioc.Default.GetService<INavigationService>();
            installationService = Ioc.Default.GetService<IInstallationService>();

            navigationService.PageChanged += NavigationService_PageChanged;
        }

        /// <summary>
        /// Acts only on CHOOSE_INSTALLATION and refreshes the OS list first, so the empty-network
        /// check sees current results. The branches are tried in order. An OS install that is not
        /// dashboard-only picks Full and skips the page at once. A client or dashboard-only install
        /// picks ControlOnly and flags a change of the client install. Otherwise, an empty network
        /// means Full, and one or more OSs mean ControlOnly with the first one preselected.
        /// </summary>
        private void NavigationService_PageChanged(object sender, EPageNames currentPage)
        {
            if (currentPage == EPageNames.CHOOSE_INSTALLATION) {
                OssInNetwork = discoveryService.OSs;

                if (installationService.IsInstalled(ETypeOfApplication.BelriniaOs) != EInstallationStatus.NotInstalled &&
                    !installationService.IsBelriniaDashboardOnlyInstalled()) {
                    // full installed
                    InstallationType = EInstallationType.Full;
                    navigationService.Next();
                } else if (installationService.IsInstalled(ETypeOfApplication.BelriniaClient) != EInstallationStatus.NotInstalled ||
                           installationService.IsBelriniaDashboardOnlyInstalled()) {
                    // control only installed
                    InstallationType = EInstallationType.ControlOnly;
                    ChangeClientInstallation = true;
                } else if (OssInNetwork.Count() == 0) {
                    // first time install and no galnoto in network
                    InstallationType = EInstallationType.Full;
                } else {
                    InstallationType = EInstallationType.ControlOnly;
                    // Going through the SelectedOs setter also stores this OS's address and id in
                    // Parameters. The list is non-empty in this branch, so FirstOrDefault returns
                    // an element here.
                    SelectedOs = OssInNetwork.FirstOrDefault();
                }
            }
        }

        public bool ChangeClientInstallation
        {
            get => changeClientInstallation;
            set
            {
                if (value != changeClientInstallation) {
                    changeClientInstallation = value;
                    OnPropertyChanged(nameof(ChangeClientInstallation));
                }
            }
        }

        /// <summary>
        /// Stored in the shared installation parameters, so a value set here is the one other pages
        /// see; being nullable, it may hold no type yet.
        /// </summary>
        public EInstallationType? InstallationType
        {
            get => installationService.Parameters.InstallationType;
            set
            {
                if (value != installationService.Parameters.InstallationType) {
                    installationService.Parameters.InstallationType = value;
                    OnPropertyChanged(nameof(InstallationType));
                }
            }
        }

        /// <summary>
        /// The setter copies the sequence into a list and also raises HasYouvis, because that value
        /// is derived from this one.
        /// </summary>
        public IEnumerable<YouviOsInformation> OssInNetwork
        {
            get => ossInNetwork;
            set
            {
                ossInNetwork = value.ToList();
                OnPropertyChanged(nameof(OssInNetwork));
                OnPropertyChanged(nameof(HasYouvis));
            }
        }

        /// <summary>
        /// With no list yet, OssInNetwork?.Count() is null and null &gt; 0 is false, so this reads
        /// false instead of throwing.
        /// </summary>
        public bool HasYouvis => OssInNetwork?.Count() > 0;

        public YouviOsInformation SelectedOs
        {
            get => selectedOs;
            set
            {
                // A null value is ignored, so clearing the selection keeps the last OS together
                // with its stored address and id.
                if (value != null) {
                    log.Info("Action: Selected {0} ({1} - {2}) OS.", value.Name, value.MachineName, value.IpAddress);
                    selectedOs = value;

                    // IPAddress.Parse throws a FormatException for text that is not a valid IP
                    // address.
                    installationService.Parameters.GALNOTOIpAddress = System.Net.IPAddress.Parse(value.IpAddress);
                    installationService.Parameters.GALNOTOId = value.Id;
                    OnPropertyChanged(nameof(SelectedOs));
                }
            }
        }
    }
}
