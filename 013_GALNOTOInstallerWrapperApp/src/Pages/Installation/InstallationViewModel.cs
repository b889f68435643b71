/*
 * Runs the installation page of the installer wizard. When navigation reports the installation
 * page, it starts one async sequence with four stages: check for conflicting software, check for
 * and install runtime dependencies, offer a newer installer download, then install, upgrade,
 * repair or uninstall the main and client applications. Each step appends an
 * InstallationItemViewModel row to an observable collection the page shows, then updates that
 * row's symbol and status key when the step ends. User choices come from message dialogs whose
 * button callbacks complete a TaskCompletionSource, so the sequence can await a dialog like an
 * async call. Cancel and next flags on the navigation service are turned off around long work and
 * restored afterwards, and cleanup of old dashboard files and an optional system restart close the
 * run.
 */
using System.IO;
using CommunityToolkit.Mvvm.ComponentModel;
using TaldaLor.Common.Utils.CommonLogging;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Security.Principal;
using GALNOTO.InstallerWrapper.App.Controls;
using GALNOTO.InstallerWrapper.App.Helpers;
using GALNOTO.InstallerWrapper.App.Model;
using GALNOTO.InstallerWrapper.App.Services.Installation;
using GALNOTO.InstallerWrapper.App.Services.MessageDialog;
using GALNOTO.InstallerWrapper.App.Services.Navigation;
using static CommunityToolkit.Mvvm.DependencyInjection.Ioc;

namespace GALNOTO.InstallerWrapper.App.Pages.Installation
{
    /// <summary>
    /// Derives from ObservableRecipient, so OnPropertyChanged raises the change notifications that
    /// the page's bindings listen to.
    /// </summary>
    public class InstallationViewModel : ObservableRecipient
    {
        #region Fields

        /// <summary>
        /// Backing field for IsInstallationRunning; true from the start of StartInstallationAction
        /// until its finally block runs.
        /// </summary>
        private bool isInstallationRunning;

        /// <summary>
        /// Backing field for InstallationHasFinished; only set to true, in
        /// StartInstallationAction's finally block.
        /// </summary>
        private bool installationHasFinished;

        /// <summary>
        /// Rows shown on the page, one per step; rows are only ever added, so a later run on the
        /// same instance appends after the earlier rows.
        /// </summary>
        private ObservableCollection<InstallationItemViewModel> installationDataSource = new();

        private readonly IInstallationService installationService;

        private readonly IMessageDialogService messageDialogService;

        private readonly INavigationService navigationService;

        /// <summary>
        /// Static, so every instance of this view model writes through the same logger.
        /// </summary>
        private readonly static LogManagerFactory log = LogManager.GetLogger<InstallationViewModel>();

        private readonly System.Version switchVersion = new System.Version("4.2");

        /// <summary>
        /// Set to true only in the default branch of ProcessInstallation, just before the client is
        /// processed. ProcessAppInstallation then upgrades an older client without showing a
        /// dialog. Nothing resets it, so it stays true for the rest of this instance's life.
        /// </summary>
        private bool upgradePanelClientSilent;

        #endregion Fields

        #region ctor

        /// <summary>
        /// Resolves its three services from the default Ioc container, so they must be registered
        /// before this view model is created.
        /// </summary>
        public InstallationViewModel()
        {
            installationService = Default.GetService<IInstallationService>();
            messageDialogService = Default.GetService<IMessageDialogService>();
            navigationService = Default.GetService<INavigationService>();
            // This subscription is what starts the installation; the handler is not removed, so
            // each later switch to the installation page starts another run.
            navigationService.PageChanged += navigationService_PageChanged;
            upgradePanelClientSilent = false;
        }

        #endregion ctor

        #region Properties

        /// <summary>
        /// Always returns the same collection instance, so a binding made once sees every row added
        /// later.
        /// </summary>
        public ObservableCollection<InstallationItemViewModel> InstallationDataSource
        {
            get => installationDataSource;
        }

        public bool IsInstallationRunning
        {
            get { return isInstallationRunning; }
            set
            {
                // Only a real change updates the field and raises the notification; assigning the
                // same value again does nothing.
                if (isInstallationRunning != value)
                {
                    isInstallationRunning = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Guards against repeated assignment like IsInstallationRunning, but raises no property
        /// notification.
        /// </summary>
        public bool InstallationHasFinished
        {
            get { return installationHasFinished; }
            set
            {
                if (installationHasFinished != value)
                {
                    installationHasFinished = value;

                    // Only the transition to true touches navigation: cancel is switched off then,
                    // and setting it back to false does not turn cancel on again.
                    if(installationHasFinished)
                    {
                        navigationService.IsCancelEnabled = false;
                    }
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Reacts only when the new page is INSTALLATION. Next is turned off before the sequence
        /// starts, so the user cannot leave the page in the meantime.
        /// </summary>
        private void navigationService_PageChanged(object? sender, EPageNames e)
        {
            if (e.Equals(EPageNames.INSTALLATION))
            {
                navigationService.IsNextAvailable = false;
                // The returned task is not awaited, so this handler returns at the first await
                // inside StartInstallationAction and the sequence continues on its own.
                StartInstallationAction();
            }
        }

        /// <summary>
        /// Top of the installation run. Stages run strictly in this order: conflicting software,
        /// dependencies, newer installer check, then ProcessInstallation. The finally block
        /// restores the page state on every exit, including the early return and any exception. The
        /// closing success row and the restart request only run on the normal path, after the
        /// finally block.
        /// </summary>
        private async Task StartInstallationAction()
        {
            log.Info("Action: Start Installation Process");
            IsInstallationRunning = true;
            navigationService.IsNextAvailable = false;

            // Declared outside the try block because it is read after the finally block, when
            // deciding on a restart.
            bool restartRequired = false;

            try
            {
                await Task.Delay(500);

                // Becomes true only for EInstallationType.ControlOnly; it then selects the client
                // version and the client-only installer check below.
                var clientOnly = false;

                // False means the user cancelled one of the uninstall dialogs, or detection threw.
                // In both cases the wizard jumps to the finish page without installing anything.
                if (!await CheckConfictingSoftware())
                {
                    // User decided to close the installer instead of uninstalling the conflicting software.
                    navigationService.CurrentPage = EPageNames.FINISH;
                    return;
                }

                // ControlOnly checks the four client prerequisites; every other type checks the
                // full set of six. Only the restart flag is taken from the returned tuple.
                switch (installationService.Parameters.InstallationType)
                {
                    case EInstallationType.ControlOnly:
                        restartRequired = (await CheckClientDependencies()).reStartRequired;
                        clientOnly = true;
                        break;
                    default:
                        restartRequired = (await CheckDependencies()).reStartRequired;
                        break;
                }

                log.Info("StartInstallationAction.Check for newer YOUVI msi.");

                // Both versions are parsed whatever the installation type. System.Version throws
                // on a string that is not in major.minor[.build[.revision]] form, and such an
                // exception leaves this method after the finally block has run.
                var youviVersion = new System.Version(installationService.GetInstallerApplicationVersion(ETypeOfApplication.BelriniaOs));
                var panelVersion = new System.Version(installationService.GetInstallerApplicationVersion(ETypeOfApplication.BelriniaClient));

                // Example: ControlOnly compares against the client installer's version; Full and
                // other types compare against the main installer's version.
                var versionToCheck = clientOnly ? panelVersion : youviVersion;

                var msiCheckResult = await VersionInstallerHelper.CheckForNewerYouviInstallerVersion(versionToCheck, clientOnly);
                // The helper returns a tuple. zipVersion holds the newer version that was found
                // and is passed on to the dialog.
                if (msiCheckResult.newerVersionFound)
                {
                    log.Info("StartInstallationAction.Found newer YOUVI.msi or YOUVI panel.msi version, ask to install.");
                    // Awaits until the user answers the dialog. The download result it returns is
                    // not read, so ProcessInstallation runs next whether the user downloaded,
                    // cancelled or the download failed.
                    await UserActionOnInstallNewerYouviVersion(msiCheckResult.zipVersion, versionToCheck.ToString(), clientOnly);
                }

                await ProcessInstallation();
            }
            finally
            {
                // Restores the page on every exit path. Setting InstallationHasFinished to true
                // also switches cancel off through its setter, while next becomes available.
                IsInstallationRunning = false;
                navigationService.IsNextAvailable = true;
                InstallationHasFinished = true;
            }

            // Added with a success symbol once ProcessInstallation returns, whatever the outcome
            // of the individual steps shown above it.
            var item = new InstallationItemViewModel(EInstallationSymbols.Succeeded, "InstallationHasFinished", "", "");
            InstallationDataSource.Add(item);

            // True when at least one dependency install reported that a restart is needed.
            if (restartRequired)
            {
                TryRequestSystemRestart();
            }
            
        }

        /// <summary>
        /// Runs three conflict checks in order, all reported on one shared row. Returns false when
        /// the user cancels any uninstall dialog or when detection throws. It returns true
        /// otherwise, even when an uninstall itself failed. Each check runs after the previous
        /// uninstall has finished, so later checks see the machine state left by earlier ones.
        /// </summary>
        private async Task<bool> CheckConfictingSoftware()
        {
            bool found = false;

            var conflictingSoftwareInstallationItem = new InstallationItemViewModel(EInstallationSymbols.Searching, "CheckingIfConfictingSoftwareIsInstalled", "Searching", "");
            InstallationDataSource.Add(conflictingSoftwareInstallationItem);

            try
            {
                // Any status other than NotInstalled counts as a conflict, whether the installed
                // version is older, the same or newer.
                if (installationService.IsInstalled(ETypeOfApplication.BelriniaBusMonitor) != EInstallationStatus.NotInstalled
                    || installationService.IsInstalled(ETypeOfApplication.BelriniaIpRouter) != EInstallationStatus.NotInstalled)
                {
                    // The Succeeded symbol only means the check completed; the status key "Found"
                    // carries the result.
                    conflictingSoftwareInstallationItem.ImageType = EInstallationSymbols.Succeeded;
                    conflictingSoftwareInstallationItem.StatusKey = "Found";
                    found = true;

                    // A cancel here stops the remaining checks and makes the caller end the
                    // wizard.
                    if (!await UserActionOnStandaloneProductsDetected())
                    {
                        return false;
                    }
                }

                // The IoT bridge only counts as a conflict on a machine where BelriniaOs is not
                // installed yet.
                if(installationService.IsIoTBridgeInstalled() && installationService.IsInstalled(ETypeOfApplication.BelriniaOs) == EInstallationStatus.NotInstalled)
                {
                    conflictingSoftwareInstallationItem.ImageType = EInstallationSymbols.Succeeded;
                    conflictingSoftwareInstallationItem.StatusKey = "Found";
                    found = true;

                    if (!await UserActionOnIoTBridgeDetected())
                    {
                        return false;
                    }
                }

                // Same rule as for the IoT bridge: the Logic UI conflicts only when BelriniaOs is
                // not installed.
                if (installationService.IsLogicUIInstalled() && installationService.IsInstalled(ETypeOfApplication.BelriniaOs) == EInstallationStatus.NotInstalled)
                {
                    conflictingSoftwareInstallationItem.ImageType = EInstallationSymbols.Succeeded;
                    conflictingSoftwareInstallationItem.StatusKey = "Found";
                    found = true;

                    if (!await UserActionOnLogicDetected())
                    {
                        return false;
                    }
                }

                // Only changes the row text; the return value does not depend on found.
                if (!found)
                {
                    conflictingSoftwareInstallationItem.ImageType = EInstallationSymbols.Succeeded;
                    conflictingSoftwareInstallationItem.StatusKey = "NotFound";
                }

                return true;
            }
            catch (Exception ex)
            {
                // An exception from any check or dialog ends detection: the row turns Failed and
                // false sends the wizard to the finish page.
                log.Warn(ex.ToString());

                conflictingSoftwareInstallationItem.StatusKey = "Failed";
                conflictingSoftwareInstallationItem.ImageType = EInstallationSymbols.Failed;
                return false;
            }
        }

        /// <summary>
        /// Turns the two-button dialog into an awaitable task. The task completes only when a
        /// button is pressed, so the caller waits as long as the dialog stays open. TrySetResult
        /// keeps a second completion attempt from throwing.
        /// </summary>
        private Task<bool> UserActionOnInstallNewerYouviVersion(string newVersion, string oldVersion, bool clientOnly)
        {
            var tcs = new TaskCompletionSource<bool>();
            // clientOnly picks both the product label and the download row's text key.
            var productName = clientOnly ? "YOUVI Panel" : "YOUVI";
            var downloadKey = clientOnly ? "DownloadNewerPanelMSI" : "DownloadNewerMSI";
            // The last four arguments are passed to the dialog in this order: product name, newer
            // version, product name, current version.
            messageDialogService.ShowMessageDialog("Title", DialogType.Info, "NewerVersionFound", "Install",
                async () =>
                {
                    // The dialog is hidden before the download starts, and cancel stays off for
                    // the length of the download.
                    messageDialogService.HideMessageDialog();
                    navigationService.IsCancelEnabled = false;

                    // The row is created in the Running state and already carries the newer
                    // version number.
                    var downloadStep = new InstallationItemViewModel(EInstallationSymbols.Running, downloadKey, "Upgraded", newVersion);
                    installationDataSource.Add(downloadStep);

                    log.Info("Customer want to install newer version, start download of newer YOUVI.msi and YOUVI.PanelService.Installer.msi");
                    // download YOUVI.msi and YOUVI.PanelService.Installer.msi
                    bool downloadSuccess = await VersionInstallerHelper.DownloadLatestYouviInstallerVersions(clientOnly);
                    // The row reflects the download result, which is also the value the task
                    // completes with.
                    if (downloadSuccess)
                    {
                        downloadStep.UpdateStatus("Succeeded");
                        downloadStep.ImageType = EInstallationSymbols.Succeeded;
                    }
                    else
                    {
                        downloadStep.UpdateStatus("Failed");
                        downloadStep.ImageType = EInstallationSymbols.Failed;
                    }
                    // Cancel is switched back on before the task completes, so the awaiting caller
                    // already sees it enabled.
                    navigationService.IsCancelEnabled = true;
                    tcs.TrySetResult(downloadSuccess); // continue with installations after download
                },
                "Cancel",
                () =>
                {
                    messageDialogService.HideMessageDialog();
                    // A cancel adds no row and completes the task with false.
                    tcs.TrySetResult(false);                    
                },
                true, // center of screen
                false, // always visible
                productName, newVersion, productName, oldVersion
                );

            return tcs.Task;
        }

        /// <summary>
        /// Dialog for when the IP router or bus monitor is present. Uninstall removes both in turn;
        /// each helper checks on its own whether its product is installed. Uninstall always
        /// completes the task with true, whatever the uninstall results. Cancel adds a "Canceled"
        /// row and completes with false, which ends the wizard.
        /// </summary>
        private Task<bool> UserActionOnStandaloneProductsDetected()
        {
            var tcs = new TaskCompletionSource<bool>();

            messageDialogService.ShowMessageDialog("Title", DialogType.Info, "StandaloneProductsDetected", "Uninstall",
                async () =>
                {
                    // Cancel stays off while both uninstalls run and is switched on again before
                    // the task completes.
                    messageDialogService.HideMessageDialog();
                    navigationService.IsCancelEnabled = false;

                    // Try to uninstall the products
                    await TryUninstallIpRouter();
                    await TryUninstallBusMonitor();

                    navigationService.IsCancelEnabled = true;
                    // The helpers' return values are not read, so this path always continues the
                    // installation.
                    tcs.TrySetResult(true);
                },
                "Cancel",
                () =>
                {
                    messageDialogService.HideMessageDialog();

                    // The row uses a success symbol with the "Canceled" status, recording the
                    // user's choice rather than an error.
                    var item = new InstallationItemViewModel(EInstallationSymbols.Succeeded, "UninstallStandalonePackage", "Canceled", "");
                    installationDataSource.Add(item);

                    tcs.TrySetResult(false);
                },
                true,
                false,
                null);

            return tcs.Task;
        }

        /// <summary>
        /// Same dialog pattern for the IoT bridge. Uninstall runs TryUninstallIoTBridge and always
        /// completes with true; Cancel adds a "Canceled" row and completes with false.
        /// </summary>
        private Task<bool> UserActionOnIoTBridgeDetected()
        {
            var tcs = new TaskCompletionSource<bool>();

            messageDialogService.ShowMessageDialog("Title", DialogType.Info, "YouviConnectDetected", "Uninstall",
                async () =>
                {
                    messageDialogService.HideMessageDialog();
                    navigationService.IsCancelEnabled = false;

                    // Try to uninstall IoTBridge
                    await TryUninstallIoTBridge();

                    navigationService.IsCancelEnabled = true;
                    // Completes with true even if the uninstall failed or threw inside the helper.
                    tcs.TrySetResult(true);
                },
                "Cancel",
                () =>
                {
                    messageDialogService.HideMessageDialog();

                    var item = new InstallationItemViewModel(EInstallationSymbols.Succeeded, "UninstallingYouviConnect", "Canceled", "");
                    installationDataSource.Add(item);

                    tcs.TrySetResult(false);
                },
                true,
                false,
                null);

            return tcs.Task;
        }

        /// <summary>
        /// Same dialog pattern for the Logic UI. Uninstall runs TryUninstallLogic and completes
        /// with true; Cancel adds a "Canceled" row and completes with false.
        /// </summary>
        private Task<bool> UserActionOnLogicDetected()
        {
            var tcs = new TaskCompletionSource<bool>();

            messageDialogService.ShowMessageDialog("Title", DialogType.Info, "YouviLogicUIDetected", "Uninstall",
                async () =>
                {
                    messageDialogService.HideMessageDialog();
                    navigationService.IsCancelEnabled = false;

                    // Try to uninstall Logic UI
                    await TryUninstallLogic();

                    navigationService.IsCancelEnabled = true;
                    // Completes with true whatever TryUninstallLogic reported.
                    tcs.TrySetResult(true);
                },
                "Cancel",
                () =>
                {
                    messageDialogService.HideMessageDialog();

                    var item = new InstallationItemViewModel(EInstallationSymbols.Succeeded, "UninstallingYouviLogic", "Canceled", "");
                    installationDataSource.Add(item);

                    tcs.TrySetResult(false);
                },
                true,
                false,
                null);

            return tcs.Task;
        }

        /// <summary>
        /// Uninstalls the IP router only if it is found, so nothing is added to the page when it is
        /// absent. Returns true when it was absent, removed, or the service reported a failed
        /// uninstall. Returns false only when an exception was thrown.
        /// </summary>
        private async Task<bool> TryUninstallIpRouter()
        {
            if (installationService.IsInstalled(ETypeOfApplication.BelriniaIpRouter) != EInstallationStatus.NotInstalled)
            {
                var uninstallingIpRouter = new InstallationItemViewModel(EInstallationSymbols.Running, "UninstallingBelriniaIpRouter", "Uninstalling", "");
                installationDataSource.Add(uninstallingIpRouter);

                try
                {
                    // Read before the uninstall so the row can show the version that was removed.
                    var version = installationService.GetInstalledVersion(ETypeOfApplication.BelriniaIpRouter);

                    if (await installationService.UnistallApplication(ETypeOfApplication.BelriniaIpRouter))
                    {
                        uninstallingIpRouter.ImageType = EInstallationSymbols.Succeeded;
                        uninstallingIpRouter.Version = version;
                        uninstallingIpRouter.StatusKey = "Uninstalled";

                        return true;
                    }
                    else
                    {
                        uninstallingIpRouter.ImageType = EInstallationSymbols.Failed;
                        uninstallingIpRouter.StatusKey = "Failed";

                        return true; // Can continue installation even when uninstallation fails, hence return true
                    }
                }
                catch (Exception ex)
                {
                    // An exception marks the row Failed and returns false, unlike a reported
                    // failure, which returns true.
                    log.Warn(ex.ToString());

                    uninstallingIpRouter.StatusKey = "Failed";
                    uninstallingIpRouter.ImageType = EInstallationSymbols.Failed;
                    return false;
                }
            }

            return true;
        }



        /// <summary>
        /// Same steps as TryUninstallIpRouter, applied to the bus monitor: no row when it is
        /// absent, true unless an exception is thrown.
        /// </summary>
        private async Task<bool> TryUninstallBusMonitor()
        {
            if (installationService.IsInstalled(ETypeOfApplication.BelriniaBusMonitor) != EInstallationStatus.NotInstalled)
            {
                var uninstallingBusMonitor = new InstallationItemViewModel(EInstallationSymbols.Running, "UninstallingBelriniaBusMonitor", "Uninstalling", "");
                installationDataSource.Add(uninstallingBusMonitor);

                try
                {
                    // Read before uninstalling so the finished row can show the removed version.
                    var version = installationService.GetInstalledVersion(ETypeOfApplication.BelriniaBusMonitor);

                    if (await installationService.UnistallApplication(ETypeOfApplication.BelriniaBusMonitor))
                    {
                        uninstallingBusMonitor.ImageType = EInstallationSymbols.Succeeded;
                        uninstallingBusMonitor.Version = version;
                        uninstallingBusMonitor.StatusKey = "Uninstalled";

                        return true;
                    }
                    else
                    {
                        uninstallingBusMonitor.ImageType = EInstallationSymbols.Failed;
                        uninstallingBusMonitor.StatusKey = "Failed";

                        return true; // Can continue installation even when uninstallation fails, hence return true
                    }
                }
                catch (Exception ex)
                {
                    log.Warn(ex.ToString());

                    uninstallingBusMonitor.StatusKey = "Failed";
                    uninstallingBusMonitor.ImageType = EInstallationSymbols.Failed;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Unlike the IP router and bus monitor helpers, this one does not check first. It relies
        /// on the caller having detected the bridge with IsIoTBridgeInstalled, and always adds a
        /// row.
        /// </summary>
        private async Task<bool> TryUninstallIoTBridge()
        {
            var uninstallingYouviConnect = new InstallationItemViewModel(EInstallationSymbols.Running, "UninstallingYouviConnect", "Uninstalling", "");
            installationDataSource.Add(uninstallingYouviConnect);

            try
            {
                // Captured before removal so the row can display the version that was uninstalled.
                var version = installationService.GetInstalledVersion(ETypeOfApplication.IoTBridge);

                if (await installationService.UnistallApplication(ETypeOfApplication.IoTBridge))
                {
                    uninstallingYouviConnect.ImageType = EInstallationSymbols.Succeeded;
                    uninstallingYouviConnect.Version = version;
                    uninstallingYouviConnect.StatusKey = "Uninstalled";

                    return true;
                }
                else
                {
                    uninstallingYouviConnect.ImageType = EInstallationSymbols.Failed;
                    uninstallingYouviConnect.StatusKey = "Failed";

                    // A failed uninstall still returns true; only an exception below returns
                    // false.
                    return true; // Can continue installation even when uninstallation fails, hence return true
                }
            }
            catch (Exception ex)
            {
                log.Warn(ex.ToString());

                uninstallingYouviConnect.StatusKey = "Failed";
                uninstallingYouviConnect.ImageType = EInstallationSymbols.Failed;
                return false;
            }
        }

        /// <summary>
        /// Uninstalls the Logic UI without checking first, relying on the caller's
        /// IsLogicUIInstalled check. It returns true on success or a reported failure, and false on
        /// an exception.
        /// </summary>
        private async Task<bool> TryUninstallLogic()
        {
            var uninstallingLogicUI = new InstallationItemViewModel(EInstallationSymbols.Running, "UninstallingYouviLogic", "Uninstalling", "");
            installationDataSource.Add(uninstallingLogicUI);

            try
            {
                // Captured before removal for display on the finished row.
                var version = installationService.GetInstalledVersion(ETypeOfApplication.LogicUI);

                if (await installationService.UnistallApplication(ETypeOfApplication.LogicUI))
                {
                    uninstallingLogicUI.ImageType = EInstallationSymbols.Succeeded;
                    uninstallingLogicUI.Version = version;
                    uninstallingLogicUI.StatusKey = "Uninstalled";

                    return true;
                }
                else
                {
                    uninstallingLogicUI.ImageType = EInstallationSymbols.Failed;
                    uninstallingLogicUI.StatusKey = "Failed";

                    return true; // Can continue installation even when uninstallation fails, hence return true
                }
            }
            catch (Exception ex)
            {
                log.Warn(ex.ToString());

                uninstallingLogicUI.StatusKey = "Failed";
                uninstallingLogicUI.ImageType = EInstallationSymbols.Failed;
                return false;
            }
        }

        /// <summary>
        /// Checks the four client prerequisites and installs the missing ones, one after another,
        /// in this order: C++ 2022, ASP.NET Core, .NET Desktop Runtime, WebView2. The first value
        /// is true only when all four end up installed. The second is true if any single install
        /// asked for a restart. An exception during detection returns (false, false) and marks the
        /// detection row Failed.
        /// </summary>
        private async Task<(bool isInstalled, bool reStartRequired)> CheckClientDependencies()
        {
            var dependenciesItem = new InstallationItemViewModel(EInstallationSymbols.Searching, "CheckingDependencies", "Searching", "");
            InstallationDataSource.Add(dependenciesItem);

            try
            {
                log.Info("Checking if C++ Redistributable Package 2022 is installed");
                bool cppPackage2022isInstalled = installationService.IsInstalled(ETypeOfApplication.CRedistributablePackage2022) != EInstallationStatus.NotInstalled;
                log.Info($"C++ Redistributable Package 2022 is installed = { cppPackage2022isInstalled}");


                log.Info("Checking if asp.net core is installed");
                bool aspnetCoreRuntimeIsInstalled = installationService.IsInstalled(ETypeOfApplication.AspNetCoreRuntime) != EInstallationStatus.NotInstalled;
                log.Info($"asp.net core is installed = {aspnetCoreRuntimeIsInstalled}");

                log.Info("Checking if .net Desktop Runtime is installed");
                bool dotNetDesktopRuntimeIsInstalled = installationService.IsInstalled(ETypeOfApplication.DotNetDesktopRuntime) != EInstallationStatus.NotInstalled;
                log.Info($".net Desktop Runtime is installed = {dotNetDesktopRuntimeIsInstalled}");

                log.Info("Checking if WebView2Runtime is installed");
                bool webView2runtimeIsInstalled = installationService.IsInstalled(ETypeOfApplication.WebView2Runtime) != EInstallationStatus.NotInstalled;
                log.Info($"WebView2Runtime is installed = {webView2runtimeIsInstalled}");

                // Fast path: everything is present, so no install row is added and no restart is
                // needed.
                if (cppPackage2022isInstalled
                    && aspnetCoreRuntimeIsInstalled
                    && webView2runtimeIsInstalled
                    && dotNetDesktopRuntimeIsInstalled)
                {
                    dependenciesItem.ImageType = EInstallationSymbols.Succeeded;
                    dependenciesItem.StatusKey = "Found";
                    return (true, false);
                }
                else
                {
                    // The symbol stays Succeeded because the check itself worked; "NotFound" tells
                    // the user something is missing.
                    dependenciesItem.ImageType = EInstallationSymbols.Succeeded;
                    dependenciesItem.StatusKey = "NotFound";

                    // One shared row serves every install below. Each InstallDependencies call
                    // overwrites its status, so the row shows the outcome of the last install.
                    // Example: C++ fails and WebView2 succeeds, so the row ends as "Installed".
                    var installDependenciesItem = new InstallationItemViewModel(EInstallationSymbols.Running, "InstallingDependencies", "Installing", "");
                    InstallationDataSource.Add(installDependenciesItem);

                    bool restartRequired = false;

                    if (!cppPackage2022isInstalled)
                    {
                        var result = await InstallDependencies(ETypeOfApplication.CRedistributablePackage2022, installDependenciesItem);
                        cppPackage2022isInstalled = result.isInstalled;
                        // The OR keeps the flag true once any install asked for a restart.
                        // Example: C++ needs a restart and WebView2 does not, so the result stays
                        // true.
                        restartRequired |= result.reStartRequired;
                    }

                    if (!aspnetCoreRuntimeIsInstalled)
                    {
                        var result = await InstallDependencies(ETypeOfApplication.AspNetCoreRuntime, installDependenciesItem);
                        aspnetCoreRuntimeIsInstalled = result.isInstalled;
                        restartRequired |= result.reStartRequired;
                    }

                    if (!dotNetDesktopRuntimeIsInstalled)
                    {
                        var result = await InstallDependencies(ETypeOfApplication.DotNetDesktopRuntime, installDependenciesItem);
                        dotNetDesktopRuntimeIsInstalled = result.isInstalled;
                        restartRequired |= result.reStartRequired;
                    }

                    if (!webView2runtimeIsInstalled)
                    {
                        var result = await InstallDependencies(ETypeOfApplication.WebView2Runtime, installDependenciesItem);
                        webView2runtimeIsInstalled = result.isInstalled;
                        restartRequired |= result.reStartRequired;
                    }

                    // Uses the updated flags, so a prerequisite that failed to install makes the
                    // first value false.
                    return (cppPackage2022isInstalled
                        && aspnetCoreRuntimeIsInstalled
                        && webView2runtimeIsInstalled
                        && dotNetDesktopRuntimeIsInstalled, restartRequired);
                }
            }
            catch (Exception ex)
            {
                log.Warn(ex.ToString());

                dependenciesItem.ImageType = EInstallationSymbols.Failed;
                dependenciesItem.StatusKey = "Failed";
                return (false, false);
            }
        }


        /// <summary>
        /// The server variant of the dependency check, with six prerequisites. It adds the C++ 2013
        /// package and the MySQL server to the client set. Missing items install in this order: C++
        /// 2013, C++ 2022, ASP.NET Core, .NET Desktop Runtime, MySQL server, WebView2. The restart
        /// flags are OR-combined as in CheckClientDependencies.
        /// </summary>
        private async Task<(bool isInstalled, bool reStartRequired)> CheckDependencies()
        {
            var dependenciesItem = new InstallationItemViewModel(EInstallationSymbols.Searching, "CheckingDependencies", "Searching", "");
            InstallationDataSource.Add(dependenciesItem);

            try
            {
                log.Info("Checking if C++ Redistributable Package 2013 (needed for MySQL) is installed");
                bool cppPackage2013isInstalled = installationService.IsInstalled(ETypeOfApplication.CRedistributablePackage2013) != EInstallationStatus.NotInstalled;

                log.Info("Checking if C++ Redistributable Package 2022 is installed");
                bool cppPackage2022isInstalled = installationService.IsInstalled(ETypeOfApplication.CRedistributablePackage2022) != EInstallationStatus.NotInstalled;

                log.Info("Checking if asp.net core is installed");
                bool aspnetCoreRuntimeIsInstalled = installationService.IsInstalled(ETypeOfApplication.AspNetCoreRuntime) != EInstallationStatus.NotInstalled;
                log.Info($"asp.net core is installed = {aspnetCoreRuntimeIsInstalled}");

                log.Info("Checking if .net Desktop Runtime is installed");
                bool dotNetDesktopRuntimeIsInstalled = installationService.IsInstalled(ETypeOfApplication.DotNetDesktopRuntime) != EInstallationStatus.NotInstalled;
                log.Info($".net Desktop Runtime is installed = {dotNetDesktopRuntimeIsInstalled}");

                log.Info("Checking if MySQLServer is installed");
                bool mySQLServerIsInstalled = installationService.IsInstalled(ETypeOfApplication.MySQLServer) != EInstallationStatus.NotInstalled;
                log.Info($"MySQLServer is installed = {mySQLServerIsInstalled}");

                log.Info("Checking if WebView2Runtime is installed");
                bool webView2runtimeIsInstalled = installationService.IsInstalled(ETypeOfApplication.WebView2Runtime) != EInstallationStatus.NotInstalled;
                log.Info($"WebView2Runtime is installed = {webView2runtimeIsInstalled}");

                // All six must be present for the fast path; otherwise each missing one is
                // installed below.
                if (cppPackage2013isInstalled
                    && cppPackage2022isInstalled
                    && aspnetCoreRuntimeIsInstalled
                    && mySQLServerIsInstalled
                    && webView2runtimeIsInstalled
                    && dotNetDesktopRuntimeIsInstalled)
                {
                    dependenciesItem.ImageType = EInstallationSymbols.Succeeded;
                    dependenciesItem.StatusKey = "Found";
                    return (true, false);
                }
                else
                {
                    dependenciesItem.ImageType = EInstallationSymbols.Succeeded;
                    dependenciesItem.StatusKey = "NotFound";

                    // A single row is shared by all installs, and its final status is that of the
                    // last install run.
                    var installDependenciesItem = new InstallationItemViewModel(EInstallationSymbols.Running, "InstallingDependencies", "Installing", "");
                    InstallationDataSource.Add(installDependenciesItem);

                    bool restartRequired = false;

                    if(!cppPackage2013isInstalled)
                    {
                        var result = await InstallDependencies(ETypeOfApplication.CRedistributablePackage2013, installDependenciesItem);
                        cppPackage2013isInstalled = result.isInstalled;
                        restartRequired |= result.reStartRequired;
                    }

                    if (!cppPackage2022isInstalled)
                    {
                        var result = await InstallDependencies(ETypeOfApplication.CRedistributablePackage2022, installDependenciesItem);
                        cppPackage2022isInstalled = result.isInstalled;
                        restartRequired |= result.reStartRequired;
                    }

                    if (!aspnetCoreRuntimeIsInstalled)
                    {
                        var result = await InstallDependencies(ETypeOfApplication.AspNetCoreRuntime, installDependenciesItem);
                        aspnetCoreRuntimeIsInstalled = result.isInstalled;
                        restartRequired |= result.reStartRequired;
                    }

                    if (!dotNetDesktopRuntimeIsInstalled)
                    {
                        var result = await InstallDependencies(ETypeOfApplication.DotNetDesktopRuntime, installDependenciesItem);
                        dotNetDesktopRuntimeIsInstalled = result.isInstalled;
                        restartRequired |= result.reStartRequired;
                    }

                    if (!mySQLServerIsInstalled)
                    {
                        var result = await InstallDependencies(ETypeOfApplication.MySQLServer, installDependenciesItem);
                        mySQLServerIsInstalled = result.isInstalled;
                        restartRequired |= result.reStartRequired;
                    }

                    if (!webView2runtimeIsInstalled)
                    {
                        var result = await InstallDependencies(ETypeOfApplication.WebView2Runtime, installDependenciesItem);
                        webView2runtimeIsInstalled = result.isInstalled;
                        restartRequired |= result.reStartRequired;
                    }

                    // The first value is built from these five flags; the restart flag is the OR
                    // of every install that ran.
                    return (cppPackage2013isInstalled
                        && cppPackage2022isInstalled
                        && aspnetCoreRuntimeIsInstalled
                        && webView2runtimeIsInstalled
                        && dotNetDesktopRuntimeIsInstalled, restartRequired);
                }
            }
            catch (Exception ex)
            {
                // Only exceptions not caught inside InstallDependencies reach this block, mainly
                // those from the detection calls.
                log.Warn(ex.ToString());

                dependenciesItem.ImageType = EInstallationSymbols.Failed;
                dependenciesItem.StatusKey = "Failed";
                return (false, false);
            }            
        }

        /// <summary>
        /// Installs one prerequisite and updates the shared row. Only the six known prerequisite
        /// types are accepted; any other type marks the row Failed and returns (false, false)
        /// without installing. Cancel is off during the install and switched back on on every path,
        /// including exceptions.
        /// </summary>
        private async Task<(bool isInstalled, bool reStartRequired)> InstallDependencies(ETypeOfApplication typeOfApp, InstallationItemViewModel installDependenciesItem)
        {
            // Install dependencies
            navigationService.IsCancelEnabled = false;

            try
            {
                if (typeOfApp == ETypeOfApplication.CRedistributablePackage2013
                || typeOfApp == ETypeOfApplication.CRedistributablePackage2022
                || typeOfApp == ETypeOfApplication.AspNetCoreRuntime
                || typeOfApp == ETypeOfApplication.DotNetDesktopRuntime
                || typeOfApp == ETypeOfApplication.MySQLServer
                || typeOfApp == ETypeOfApplication.WebView2Runtime)
                {
                    // The service's result tuple is passed on unchanged to the caller.
                    var result = await installationService.InstallApplication(typeOfApp);

                    installDependenciesItem.StatusKey = "Installed";
                    installDependenciesItem.ImageType = EInstallationSymbols.Succeeded;

                    navigationService.IsCancelEnabled = true;
                    return (result.isInstalled, result.reStartRequired);
                }
                else
                {
                    installDependenciesItem.StatusKey = "Failed";
                    installDependenciesItem.ImageType = EInstallationSymbols.Failed;

                    navigationService.IsCancelEnabled = true;
                    return (false, false);
                }
            }
            catch (Exception ex)
            {
                // An exception is logged and reported as not installed with no restart, so the
                // caller carries on with the next prerequisite.
                log.Warn(ex.ToString());

                installDependenciesItem.StatusKey = "Failed";
                installDependenciesItem.ImageType = EInstallationSymbols.Failed;
                
                navigationService.IsCancelEnabled = true;
                return (false, false);
            }
        }

        /// <summary>
        /// Applies the chosen installation type to the two applications, then runs the cleanup
        /// steps. Both install statuses are read once, before anything is installed, so the client
        /// status is the one from before the main application step. Each ProcessAppInstallation
        /// call catches its own exceptions, so the dashboard removal, migration and shortcut
        /// cleanup run whatever the install outcome.
        /// </summary>
        private async Task ProcessInstallation()
        {
            // An empty path means no ETS project is imported; it is used when no path is set or
            // the file does not exist.
            var pathToEts = ShouldImportEtsFile() ? installationService.Parameters.EtsProjectPath : string.Empty;
            var etsPassword = installationService.Parameters.EtsProjectPassword;

            var clientInstallationStatus = installationService.IsInstalled(ETypeOfApplication.BelriniaClient);
            var osInstallationStatus = installationService.IsInstalled(ETypeOfApplication.BelriniaOs);

            switch (installationService.Parameters.InstallationType)
            {
                // Full processes the main application first and the client second.
                case EInstallationType.Full:
                    {
                        await ProcessAppInstallation(ETypeOfApplication.BelriniaOs, osInstallationStatus, pathToEts, etsPassword);
                        await ProcessAppInstallation(ETypeOfApplication.BelriniaClient, clientInstallationStatus, pathToEts, etsPassword);
                        break;
                    }
                case EInstallationType.ControlOnly:
                    {
                        await ProcessAppInstallation(ETypeOfApplication.BelriniaClient, clientInstallationStatus, pathToEts, etsPassword);
                        break;
                    }

                // Every other type processes only the main application, and touches the client
                // only if an older client is already installed.
                default:
                    {
                        await ProcessAppInstallation(ETypeOfApplication.BelriniaOs, osInstallationStatus, pathToEts, etsPassword);

                        // Example: with the client at InstalledOlderVersion, the flag is set and
                        // the client is upgraded without a dialog. With the client NotInstalled or
                        // at the same version, the client is left alone.
                        if (clientInstallationStatus == EInstallationStatus.InstalledOlderVersion)
                        {
                            upgradePanelClientSilent = true;

                            await ProcessAppInstallation(ETypeOfApplication.BelriniaClient, clientInstallationStatus, pathToEts, etsPassword);
                        }
                        break;
                    }
            }

            // remove BelriniaDashboard if it is the only YOUVI component left
            if (installationService.IsBelriniaDashboardOnlyInstalled())
            {
                // Runs after the per-application steps, so it sees the state they left behind.
                await installationService.UnistallApplication(ETypeOfApplication.BelriniaDashboard);
            }

            MigrateDashboardConfiguration();

            TryRemoveOldDashboardShortcuts();
        }

        /// <summary>
        /// Adds a detection row for one application, then branches on the status computed earlier.
        /// NotInstalled leads to a fresh install. An older version leads to a silent client upgrade
        /// or the upgrade dialog. The same or a newer version leads to the repair dialog.
        /// Exceptions mark the row Failed and are not rethrown, so the next application still gets
        /// processed.
        /// </summary>
        private async Task ProcessAppInstallation(ETypeOfApplication typeOfApplication, EInstallationStatus appInstallationStatus, string pathToEts, string etsPassword)
        {
            // BelriniaOs gets the main-application text key; any other type gets the client text
            // key.
            var osInstallationItem = new InstallationItemViewModel(EInstallationSymbols.Searching, typeOfApplication == ETypeOfApplication.BelriniaOs ? "CheckingIfBelriniaOsIsInstalled" : "CheckingIfBelriniaClientIsInstalled", "Searching", "");
            InstallationDataSource.Add(osInstallationItem);

            try
            {
                switch (appInstallationStatus)
                {
                    // Install App on Clean Machine
                    case EInstallationStatus.NotInstalled:
                        {
                            osInstallationItem.ImageType = EInstallationSymbols.Succeeded;
                            osInstallationItem.StatusKey = "NotFound";

                            // Always passes EInstallationType.Full, not the wizard's selected
                            // type.
                            await InstallAppOnCleanMachine(typeOfApplication, EInstallationType.Full, pathToEts, etsPassword);
                            break;
                        }

                    // App is installed, but an older version, user can choose between a upgrade or a uninstall
                    case EInstallationStatus.InstalledOlderVersion:
                        {
                            osInstallationItem.ImageType = EInstallationSymbols.Succeeded;
                            // The row shows the version currently installed, before any upgrade.
                            osInstallationItem.Version = installationService.GetInstalledVersion(typeOfApplication);
                            osInstallationItem.StatusKey = "FoundWithVersion";

                            // Only the client can take the silent path, and only once
                            // ProcessInstallation has set the flag. An older main application
                            // always goes through the dialog.
                            if (typeOfApplication == ETypeOfApplication.BelriniaClient && upgradePanelClientSilent)
                            {
                                await PerformSilentPanelClientUpgrade();
                            }
                            else
                            {
                                // repair = false puts the dialog in upgrade mode.
                                await MaintanenceOs(false, typeOfApplication);
                            }
                            break;
                        }

                    // App is installed but can be repaired or uninstalled
                    case EInstallationStatus.InstalledSameVersion:
                    case EInstallationStatus.InstalledNewerVersion:
                        {
                            osInstallationItem.ImageType = EInstallationSymbols.Succeeded;
                            osInstallationItem.Version = installationService.GetInstalledVersion(typeOfApplication);
                            osInstallationItem.StatusKey = "FoundWithVersion";

                            // repair = true offers repair, skip or uninstall.
                            await MaintanenceOs(true, typeOfApplication);
                            break;
                        }

                    // Any other status leaves the row in its Searching state.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Warn(ex.ToString());

                osInstallationItem.StatusKey = "Failed";
                osInstallationItem.ImageType = EInstallationSymbols.Failed;
            }
        }

        /// <summary>
        /// Installs one application on a machine that does not have it, with its own progress row.
        /// On success the row shows the installer's version, since that is what was just installed.
        /// Cancel is off during the install and switched back on on all three exit paths.
        /// </summary>
        private async Task<bool> InstallAppOnCleanMachine(ETypeOfApplication typeOfApplication, EInstallationType installationType, string pathToEts, string etsPassword = "")
        {
            log.Info($"Installing {typeOfApplication}");
            navigationService.IsCancelEnabled = false;
            var installingItem = new InstallationItemViewModel(EInstallationSymbols.Running, typeOfApplication == ETypeOfApplication.BelriniaOs ? "InstallingOs" : "InstallingClient", "Installing", "");
            InstallationDataSource.Add(installingItem);

            try
            {
                // The ETS path may be empty, which the caller uses to mean no project import.
                var result = await installationService.InstallApplication(typeOfApplication, pathToEts, installationType, etsPassword);
                if (result.isInstalled)
                {
                    log.Info($"Succesfully installed {typeOfApplication}");
                    installingItem.StatusKey = "InstalledWithVersion";
                    installingItem.Version = installationService.GetInstallerApplicationVersion(typeOfApplication);
                    installingItem.ImageType = EInstallationSymbols.Succeeded;

                    navigationService.IsCancelEnabled = true;
                    return true;
                }
                else
                {
                    log.Warn($"Failed to install {typeOfApplication}");
                    installingItem.StatusKey = "Failed";
                    installingItem.ImageType = EInstallationSymbols.Failed;

                    navigationService.IsCancelEnabled = true;
                    return false;
                }
            }
            catch (Exception ex)
            {
                log.Warn(ex.ToString());

                installingItem.StatusKey = "Failed";
                installingItem.ImageType = EInstallationSymbols.Failed;

                navigationService.IsCancelEnabled = true;
                return false;
            }
        }

        /// <summary>
        /// Three-button dialog for an application that is already installed. The primary button
        /// repairs it (repair = true) or upgrades it by a full install (repair = false). Skip
        /// records a skipped row and completes with true. Uninstall removes the application and
        /// completes with its result. The returned task completes only when one of the buttons has
        /// been handled.
        /// </summary>
        private Task<bool> MaintanenceOs(bool repair, ETypeOfApplication typeOfApplication)
        {
            var tcs = new TaskCompletionSource<bool>();

            // Primary button label, example: repair = false gives "Upgrade"; repair = true gives
            // "Repair" for the client and an empty string for BelriniaOs.
            messageDialogService.ShowMessageDialog("Title", DialogType.Info, GetMessageDialogDescription(repair, typeOfApplication), repair ? typeOfApplication == ETypeOfApplication.BelriniaOs ? string.Empty : "Repair" : "Upgrade",
                async () =>
                {
                    messageDialogService.HideMessageDialog();
                    navigationService.IsCancelEnabled = false;

                    // Cancel stays off from here until both branches below have finished.
                    if (repair)
                    {
                        // YOUVI or PanelClient will be repaired
                        var repairingItem = new InstallationItemViewModel(EInstallationSymbols.Running, typeOfApplication == ETypeOfApplication.BelriniaOs ? "RepairingOs" : "RepairingClient", "Repairing", "");
                        InstallationDataSource.Add(repairingItem);

                        try
                        {
                            if (await installationService.RepairApplication(typeOfApplication))
                            {
                                repairingItem.StatusKey = "Repaired";
                                repairingItem.ImageType = EInstallationSymbols.Succeeded;
                                tcs.TrySetResult(true);
                            }
                            else
                            {
                                repairingItem.StatusKey = "Failed";
                                repairingItem.ImageType = EInstallationSymbols.Failed;
                                tcs.TrySetResult(false);
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Warn(ex.ToString());

                            repairingItem.StatusKey = "Failed";
                            repairingItem.ImageType = EInstallationSymbols.Failed;
                            tcs.TrySetResult(false);
                        }                        
                    }
                    else
                    {
                        var repairingItem = new InstallationItemViewModel(EInstallationSymbols.Running, typeOfApplication == ETypeOfApplication.BelriniaOs ? "UpgradeOs" : "UpgradeClient", "Upgrading", "");
                        InstallationDataSource.Add(repairingItem);

                        try
                        {
                            // The ETS file is checked again when the button is pressed, so a file
                            // removed since ProcessInstallation is not imported.
                            var pathToEts = ShouldImportEtsFile() ? installationService.Parameters.EtsProjectPath : string.Empty;
                            // A null password becomes an empty string before it is passed to the
                            // service.
                            var etsPassword = installationService.Parameters.EtsProjectPassword ?? string.Empty;

                            var result = await installationService.InstallApplication(typeOfApplication, pathToEts, EInstallationType.Full, etsPassword);
                            if (result.isInstalled)
                            {   
                                repairingItem.StatusKey = "Upgraded";
                                // On success the row shows the installer's version, which is now
                                // the installed version.
                                repairingItem.Version = installationService.GetInstallerApplicationVersion(typeOfApplication);
                                repairingItem.ImageType = EInstallationSymbols.Succeeded;
                                tcs.TrySetResult(true);
                            }
                            else
                            {
                                repairingItem.StatusKey = "Failed";
                                repairingItem.ImageType = EInstallationSymbols.Failed;
                                tcs.TrySetResult(false);
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Warn(ex.ToString());

                            repairingItem.StatusKey = "Failed";
                            repairingItem.ImageType = EInstallationSymbols.Failed;
                            tcs.TrySetResult(false);
                        }                        
                    }

                    // Reached after either branch, since both catch their own exceptions, so
                    // cancel is always switched back on.
                    navigationService.IsCancelEnabled = true;
                },
                "Skip",
                () =>
                {
                    messageDialogService.HideMessageDialog();

                    // Skipping is recorded with a success symbol and status.
                    var item = new InstallationItemViewModel(EInstallationSymbols.Succeeded, typeOfApplication == ETypeOfApplication.BelriniaOs ? "SkippedOs" : "SkippedClient", "Succeeded", "");
                    InstallationDataSource.Add(item);

                    // Skip counts as success for the awaiting caller.
                    tcs.TrySetResult(true);
                },
                "Uninstall",
                async () =>
                {
                    messageDialogService.HideMessageDialog();
                    navigationService.IsCancelEnabled = false;

                    var uninstallingItem = new InstallationItemViewModel(EInstallationSymbols.Running, typeOfApplication == ETypeOfApplication.BelriniaOs ? "UninstallingOs" : "UninstallingClient", "Uninstalling", "");
                    InstallationDataSource.Add(uninstallingItem);

                    // Read before the uninstall so the row can show the version that was removed.
                    var version = installationService.GetInstalledVersion(typeOfApplication);

                    try
                    {
                        if (await installationService.UnistallApplication(typeOfApplication))
                        {
                            uninstallingItem.ImageType = EInstallationSymbols.Succeeded;
                            uninstallingItem.Version = version;
                            uninstallingItem.StatusKey = "Uninstalled";
                            tcs.TrySetResult(true);
                        }
                        else
                        {
                            uninstallingItem.ImageType = EInstallationSymbols.Failed;
                            uninstallingItem.StatusKey = "Failed";
                            tcs.TrySetResult(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Warn(ex.ToString());

                        uninstallingItem.StatusKey = "Failed";
                        uninstallingItem.ImageType = EInstallationSymbols.Failed;
                        tcs.TrySetResult(false);
                    }

                    navigationService.IsCancelEnabled = true;
                },
                true, // center of screen
                false, // always visible
                installationService.GetInstalledVersion(typeOfApplication), installationService.GetInstallerApplicationVersion(typeOfApplication)
                );

            // The last two dialog arguments are the installed version and the installer's version,
            // in that order.
            return tcs.Task;
        }

        /// <summary>
        /// Upgrades the client without asking the user, using the single-argument
        /// InstallApplication overload, so no ETS path, type or password is passed. Returns the
        /// install result, or false on an exception.
        /// </summary>
        private async Task<bool> PerformSilentPanelClientUpgrade()
        {
            var panelClient = ETypeOfApplication.BelriniaClient;

            var upgradeItem = new InstallationItemViewModel(EInstallationSymbols.Running, "UpgradeClient", "Upgrading", "");
            InstallationDataSource.Add(upgradeItem);

            try
            {
                log.Info("Silent upgrade of Panel Client started.");

                var result = await installationService.InstallApplication(panelClient);

                // Status and symbol both follow result.isInstalled: "Upgraded" with a success
                // symbol, or "Failed" with a failure symbol.
                upgradeItem.StatusKey = result.isInstalled ? "Upgraded" : "Failed";
                upgradeItem.ImageType = result.isInstalled ? EInstallationSymbols.Succeeded : EInstallationSymbols.Failed;
                upgradeItem.Version = installationService.GetInstallerApplicationVersion(panelClient);

                return result.isInstalled;
            }
            catch (Exception ex)
            {
                log.Warn(ex.ToString());

                upgradeItem.StatusKey = "Failed";
                upgradeItem.ImageType = EInstallationSymbols.Failed;
                return false;
            }
        }

        /// <summary>
        /// Picks the dialog text key from the product and mode. Any product other than BelriniaOs gets
        /// the client texts.
        /// </summary>
        private string GetMessageDialogDescription(bool repair, ETypeOfApplication typeOfApplication)
        {
            if (typeOfApplication == ETypeOfApplication.BelriniaOs)
            {
                if (!repair)
                {
                    return "OsUpgradeDialog";
                }

                return "OsAlreadyInstalled";
            }

            // Example: repair = false for BelriniaClient gives "ClientUpgradeDialog"; repair =
            // true gives "ClientAlreadyInstalled".
            if (!repair)
            {
                return "ClientUpgradeDialog";
            }

            return "ClientAlreadyInstalled";
        }

        /// <summary>
        /// True only when a path is set and a file exists at it; otherwise callers pass an empty
        /// path so that no import happens.
        /// </summary>
        private bool ShouldImportEtsFile() => installationService.Parameters.EtsProjectPath is not null
                                && File.Exists(installationService.Parameters.EtsProjectPath);

        /// <summary>
        /// Moves the dashboard's old configuration file to the system configuration folder under
        /// CommonApplicationData. The order matters: copy, then add an access rule, then delete the
        /// old folder. An exception in the copy or the access rule therefore leaves the old file in
        /// place. Every error is only logged, so the migration never stops the installer.
        /// </summary>
        private void MigrateDashboardConfiguration()
        {
            try
            {
                var oldConfigPath = $@"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}/YOUVI.Dashboard/YOUVI.Dashboard.App.exe.config";
                if (File.Exists(oldConfigPath))
                {
                    log.Info($"Coping dashboard configuration");

                    var newConfigPath = $@"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}/TaldaLor.SystemConfiguration/TaldaLor.SystemConfiguration.App.exe.config";

                    var dir = Path.GetDirectoryName(newConfigPath);
                    // File.Copy does not create the target folder, so it is created first.
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir!);
                    }

                    // overwrite = true replaces any configuration already at the new location.
                    File.Copy(oldConfigPath, newConfigPath, true);
                    // Runs after the copy because it changes the access rules of the new file.
                    AddFileSecurity(newConfigPath, FileSystemRights.FullControl, AccessControlType.Allow);

                    // Deletes the whole old folder recursively, including any other files in it,
                    // and only after the copy succeeded.
                    Directory.Delete(Path.GetDirectoryName(oldConfigPath)!, true);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Reads the file's current access list, adds one rule and writes the list back, so
        /// existing rules are kept. Exceptions are not caught here; MigrateDashboardConfiguration
        /// catches them.
        /// </summary>
        public static void AddFileSecurity(string fileName, FileSystemRights rights, AccessControlType controlType)
        {
            // The rule is granted to the well-known authenticated-users SID; the domain argument
            // is null because this well-known SID does not need one.
            SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
            FileInfo fInfo = new FileInfo(fileName);

            FileSecurity fSecurity = fInfo.GetAccessControl();
            fSecurity.AddAccessRule(new FileSystemAccessRule(everyone, rights, controlType));
            fInfo.SetAccessControl(fSecurity);
        }

        /// <summary>
        /// Win32 call that writes the path of the special folder chosen by nFolder into the
        /// StringBuilder; fCreate = false means a missing folder is not created.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        private static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, [System.Runtime.InteropServices.Out] System.Text.StringBuilder lpszPath, int nFolder, bool fCreate);

        /// <summary>
        /// The folder constant passed to SHGetSpecialFolderPath to get the common Start Menu.
        /// </summary>
        private const int CSIDL_COMMON_STARTMENU = 0x16;

        /// <summary>
        /// Deletes the old dashboard shortcut from the common Start Menu TaldaLor folder and from the
        /// public desktop, when present. Errors are logged and never stop the installer.
        /// </summary>
        private void TryRemoveOldDashboardShortcuts()
        {
            try
            {
                // The same file name is looked for in both locations.
                var shortcutName = "YOUVI Dashboard.lnk";
                // A capacity of 260 characters matches the Win32 MAX_PATH buffer size that this
                // call writes into.
                var commonStartMenu = new System.Text.StringBuilder(260);
                SHGetSpecialFolderPath(IntPtr.Zero, commonStartMenu, CSIDL_COMMON_STARTMENU, false);

                var startMenuPath = Path.Combine(Path.Combine(commonStartMenu.ToString(), "Programs"), "TaldaLor", shortcutName);

                // The public desktop is built on the drive that holds the System folder. Example:
                // C:\Windows\System32 gives the root C:\, so the path is C:\Users\Public\Desktop
                // plus the shortcut name.
                var desktopRoot = Directory.GetDirectoryRoot(Environment.GetFolderPath(Environment.SpecialFolder.System));
                var publicDesktopPath = Path.Combine(new[]
                {
                    desktopRoot, "Users", "Public", "Desktop", shortcutName
                });

                // Each shortcut is deleted only if it exists, so a machine without it causes no
                // exception.
                if (File.Exists(startMenuPath))
                {
                    log.Info("Removing start menu dashboard shortcut");
                    File.Delete(startMenuPath);
                }

                if (File.Exists(publicDesktopPath))
                {
                    log.Info("Removing public desktop dashboard shortcut");
                    File.Delete(publicDesktopPath);
                }
            }
            catch (Exception ex)
            {
                log.Error($"Removing old dashboard shortcuts failed with exception ", ex);
            }
        }

        /// <summary>
        /// Asks for a restart once the installation has finished. shutdown.exe is looked up in the
        /// System folder; if it is missing, the user is told to restart manually. Otherwise a
        /// warning dialog with one OK button is shown, and only pressing OK starts the restart, so
        /// this method returns while the dialog is still open. The local flag, shared with the OK
        /// callback, keeps the manual-restart dialog to at most one per call.
        /// </summary>
        public void TryRequestSystemRestart()
        {
            string shutdownExe;
            bool manualRestartDialogShown = false;

            try
            {
                // The path is resolved in the System folder instead of relying on the search path.
                shutdownExe = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "shutdown.exe");

                if (!File.Exists(shutdownExe))
                {
                    log.Warn($"shutdown.exe not found, cannot restart system via code, show information Dialog to User to restart manually!");
                    ShowManualRestartDialogOnce(ref manualRestartDialogShown);
                    return;
                }

                // The OK callback is the only place where the restart is actually started.
                messageDialogService.ShowMessageDialog("Title", DialogType.Warning, "RestartNeededDescription", "OK",
                () =>
                {
                    messageDialogService.HideMessageDialog();
                    log.Info("User confirmed restart. Executing shutdown.");
                    // /r = restart, /t 5 = 5sec delay
                    try
                    {
                        // /r restarts, /t 5 waits five seconds and /c sets the message shown to
                        // the user. UseShellExecute = false starts the process directly and
                        // CreateNoWindow suppresses a console window.
                        Process.Start(new ProcessStartInfo
                        {
                            FileName = shutdownExe,
                            Arguments = "/r /t 5 /c \"Restarting to complete installation\"",
                            CreateNoWindow = true,
                            UseShellExecute = false
                        });
                    }
                    catch (Exception ex)
                    {
                        log.Error("Failed to execute shutdown.exe: ", ex);

                        // If shutdown.exe cannot be started, the user gets the manual-restart
                        // dialog instead.
                        ShowManualRestartDialogOnce(ref manualRestartDialogShown);
                    }
                },
                true, // center of screen
                false, // always visible
                null
                );
            }
            catch (Exception ex)
            {
                log.Error("Error on trying system Restart: ", ex);

                // Errors before the dialog, such as a failed folder lookup, also fall back to the
                // manual-restart dialog.
                ShowManualRestartDialogOnce(ref manualRestartDialogShown);
            }
        }

        /// <summary>
        /// Shows the manual-restart dialog only while the flag is false, then sets it. Passing by
        /// ref updates the caller's local, which the OK callback also captures, so the outer catch
        /// and the callback share the same guard.
        /// </summary>
        private void ShowManualRestartDialogOnce(ref bool alreadyShown)
        {
            if (alreadyShown)
            {
                return;
            }

            messageDialogService.ShowConfirmationDialog(DialogType.Warning, "RestartNeededManually",
                    true,
                    false,
                    null);

            alreadyShown = true;
        }

        #endregion Methods
    }
}
