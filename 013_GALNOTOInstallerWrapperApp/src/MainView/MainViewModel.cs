/*
 * Drives the installer's main window. It resolves the shared services from Ioc.Default, turns
 * navigation events into property and command-state notifications for the bindings, and exposes
 * the window and wizard commands. Next holds the welcome page until discovery reports that it is
 * initialized. Cancel removes whatever was already installed and jumps to the finish page, and
 * Finish launches the installed client with arguments built from the installation parameters
 * before shutting down. Failures in Close, Help and Finish are caught and logged.
 */
using Serilog;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.DependencyInjection;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using GALNOTO.InstallerWrapper.App.Services.MessageDialog;
using GALNOTO.InstallerWrapper.App.About;
using GALNOTO.InstallerWrapper.App.Utilities;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.InstallerWrapper.App.Controls;
using GALNOTO.InstallerWrapper.App.Pages;
using GALNOTO.InstallerWrapper.App.Services.DialogManagement;
using GALNOTO.InstallerWrapper.App.Services.Installation;
using GALNOTO.InstallerWrapper.App.Services.Navigation;
using GALNOTO.InstallerWrapper.App.Helpers;
using GALNOTO.InstallerWrapper.App.Services.Discovery;
using GALNOTO.InstallerWrapper.App.Model;
using TaldaLor.IP.Interface.Util;

namespace GALNOTO.InstallerWrapper.App.MainView
{
	public partial class MainViewModel : ObservableRecipient
	{
		static readonly LogManagerFactory log = LogManager.GetLogger<MainViewModel>();

		readonly IMessageDialogService dialogService;
		readonly IDialogManagementService dialogManagementService;
		readonly INavigationService navigation;
		readonly IInstallationService installationService;
		readonly IDiscoveryService discoveryService;

		bool isReporterOpening;
		bool isDiscoveryInitializing;

		/// <summary>
		/// Services are fetched from the container rather than passed in, so this must run after
		/// ViewModelLocator has configured it. The handlers stay attached for the lifetime of this
		/// singleton.
		/// </summary>
		public MainViewModel()
		{
			dialogService = Ioc.Default.GetService<IMessageDialogService>();
			dialogManagementService = Ioc.Default.GetService<IDialogManagementService>();
			installationService = Ioc.Default.GetService<IInstallationService>();
			navigation = Ioc.Default.GetService<INavigationService>();
			discoveryService = Ioc.Default.GetService<IDiscoveryService>();

			navigation.PageChanged += Navigation_PageChanged;
			navigation.IsNextAvailableChanged += Navigation_IsNextAvailableChanged;
			navigation.IsCancelEnabledChanged += Navigation_IsCancelEnabledChanged;
		}

		private void Navigation_IsCancelEnabledChanged(object sender, bool isCancelEnabled)
		{
			// Navigation may raise this event off the UI thread, so the refresh is marshalled to
			// it. Close and Cancel both use CanCancel, so both commands must be queried again.
			DispatcherHelper.CheckBeginInvokeOnUI(() =>
			{
				CancelCommand.NotifyCanExecuteChanged();
				CloseCommand.NotifyCanExecuteChanged();
			});
		}

		/// <summary>
		/// The values live in the navigation service, and these handlers only tell the bindings to
		/// read CurrentPage or IsNextAvailable again.
		/// </summary>
		private void Navigation_PageChanged(object sender, EPageNames newPage) => OnPropertyChanged(nameof(CurrentPage));
		private void Navigation_IsNextAvailableChanged(object sender, bool isNextAvailable) => OnPropertyChanged(nameof(IsNextAvailable));

		public EPageNames CurrentPage => navigation.CurrentPage;

		#region Commands

		/// <summary>
		/// Minimize window
		/// </summary>
		[RelayCommand]
		void Minimize() => Application.Current.MainWindow.WindowState = WindowState.Minimized;

		/// <summary>
		/// Close application
		/// </summary>
		[RelayCommand(CanExecute = nameof(CanCancel))]
		void Close()
		{
			log.Info("Action: Close application.");
			// Shutdown runs only from the dialog's Yes callback. The dialog is hidden first, and
			// any error is logged instead of propagating.
			Action shutdownAction = new Action(() =>
			{
				try
				{
					dialogService.HideMessageDialog();
					Application.Current.Shutdown();
				}
				catch (Exception ex)
				{
					log.Error(ex.Message, ex);
				}
			});

			dialogService.ShowMessageDialog("Title", DialogType.Info,
				"AreYouSureYouWantToCloseApplication", "Yes", shutdownAction,
				"No", () => { dialogService.HideMessageDialog(); });
		}

		/// <summary>
		/// Show help file
		/// </summary>
		[RelayCommand]
		void Help()
		{
			log.Info("Action: Show help file.");
			try
			{
				// The path is built from the current working directory, so it resolves only when
				// the process starts in the folder that holds Resources. A failure in
				// GetSystemDefaultBrowser is also caught and logged here.
				Uri uri = new Uri(Path.Combine(System.Environment.CurrentDirectory, @"Resources\Help\YOUVI_Quickstart.pdf"));
				Process.Start(GetSystemDefaultBrowser(), uri.AbsoluteUri);
			}
			catch(Exception ex)
			{
				log.Error("Cannot open quickstart pdf file", ex);
			}
		}

		/// <summary>
		/// Open About dialog
		/// </summary>
		[RelayCommand]
		async Task About()
		{
			log.Info("Action: Show about dialog.");
			await DispatcherHelper.RunAsync(() =>
			{
				// A new AboutViewModel is created each time the dialog opens, instead of the
				// registered one. The code runs through DispatcherHelper because it builds a view.
				var about = new AboutView()
				{
					DataContext = new AboutViewModel()
				};
				dialogManagementService.ShowDialog(about, false);
			});
		}

		/// <summary>
		/// Open support ticket
		/// </summary>
		[RelayCommand]
		void SupportTicket()
		{
			log.Info("Action: Open Support Ticket Reporter.");
			if (!Reporter.IsRunning)
			{
				IsReporterOpening = true;
				Reporter.Start(EStartType.USER, Constants.ApplicationName);

				// IsReporterOpening stays true for 4 seconds after the reporter starts, then is
				// reset from a thread-pool thread.
				Task.Run(async () =>
				{
					await Task.Delay((int)TimeSpan.FromSeconds(4).TotalMilliseconds).ConfigureAwait(false);
					IsReporterOpening = false;
				});
			}
			else
			{
				dialogService.ShowConfirmationDialog(DialogType.Error, "ReporterRunning");
			}
		}

		public bool IsReporterOpening
		{
			get => isReporterOpening;
			set
			{
				if(isReporterOpening != value)
				{
					isReporterOpening = value;
					OnPropertyChanged(nameof(IsReporterOpening));
				}
			}
		}

		public bool IsDiscoveryInitializing
		{
			get => isDiscoveryInitializing;
			set
			{
				if(isDiscoveryInitializing != value)
				{
					isDiscoveryInitializing = value;
					// The change notification is marshalled to the UI thread because this property
					// is also set from the discovery event handler.
					DispatcherHelper.CheckBeginInvokeOnUI(() => OnPropertyChanged(nameof(IsDiscoveryInitializing)));
				}
			}
		}

		public bool IsAlreadyRegister => navigation.IsAlreadyRegistered;
		/// <summary>
		/// Cancel installation
		/// </summary>
		[RelayCommand(CanExecute = nameof(CanCancel))]
		void Cancel()
		{
			log.Info("Action: Cancel.");
			// The two checks are independent, so after a partial install each installed part is
			// removed before moving to FINISH.
			if (installationService.Parameters.IsGALNOTOInstalled)
			{
				installationService.UnistallApplication(ETypeOfApplication.BelriniaOs);
			}
			if (installationService.Parameters.IsClientInstalled)
			{
				installationService.UnistallApplication(ETypeOfApplication.BelriniaClient);
			}
			navigation.CurrentPage = EPageNames.FINISH;
		}
		bool CanCancel() => navigation.IsCancelEnabled;

		/// <summary>
		/// Go to the next page
		/// </summary>
		[RelayCommand]
		void Next()
		{
			log.Info("Action: Next page.");
			// On the welcome page with discovery not ready, Next is disabled and the busy flag is
			// set. The page change is then left to DiscoveryService_IsInitializedChanged.
			if(navigation.CurrentPage is EPageNames.WELCOME && !discoveryService.IsInitialized)
			{
				navigation.IsNextAvailable = false;
				IsDiscoveryInitializing = true;
				discoveryService.IsInitializedChanged += DiscoveryService_IsInitializedChanged;
			}
			else
			{
				navigation.Next();
				log.Info("Action: Now opened {0}.", navigation.CurrentPage);
			}
		}

		private void DiscoveryService_IsInitializedChanged(object sender, bool isInitialized)
		{
			// A false value is ignored. After advancing once, the handler detaches itself so later
			// state changes do not move pages again.
			if (isInitialized)
			{
				navigation.IsNextAvailable = true;
				IsDiscoveryInitializing = false;
				navigation.Next();
				discoveryService.IsInitializedChanged -= DiscoveryService_IsInitializedChanged;
			}
		}

		public bool IsNextAvailable => navigation.IsNextAvailable;

		/// <summary>
		/// Finish installation
		/// </summary>
		[RelayCommand]
		void Finish()
		{
			log.Info("Action: Finish installation.");
			InstallationParameters parameters = installationService.Parameters;
			try
			{
				if (parameters.IsClientInstalled)
				{
					// For example, ControlOnly passes the stored GALNOTO address and id. Full
					// passes the LAN or loopback address and Guid.Empty, and adds --local. Any
					// other type gets the LAN address and Guid.Empty without --local.
					var ipAddress = parameters.InstallationType == EInstallationType.ControlOnly ? parameters.GALNOTOIpAddress : IPHelper.FindLanAddressOrLoopback();
					var idBelriniaOs = parameters.InstallationType == EInstallationType.ControlOnly ? parameters.GALNOTOId : Guid.Empty;
					var hiddenArgument = $" --hide --os-address={ipAddress} --os-id={idBelriniaOs}";
					if (parameters.InstallationType is EInstallationType.Full)
					{
						hiddenArgument += " --local";
					}
					installationService.StartApplication(ETypeOfApplication.BelriniaClient, hiddenArgument);
				}
			}
			catch (Exception ex)
			{
				log.Error(ex.ToString());
			}
			// Shutdown happens even when launching the client failed.
			Application.Current.Shutdown();
		}

		#endregion

		private string GetSystemDefaultBrowser()
		{
			string name = string.Empty;
			Microsoft.Win32.RegistryKey regKey = null;

			try
			{
				// Reads the ProgId chosen for .htm files, then that ProgId's open command.
				string progId = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts\\.htm\\UserChoice", false).GetValue("ProgId")?.ToString();
				regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey($@"{progId}\shell\open\command", false);

				// get default browser path
				name = regKey.GetValue(null).ToString().ToLower().Replace("\"", "");

				// Quotes are removed and the text is lowercased, so any trailing arguments can be
				// cut at the last .exe. For example, c:\b.exe -- %1 has .exe at index 4, and
				// Substring(0, 8) gives c:\b.exe.
				if (!name.EndsWith("exe"))
					// get rid of everything after the ".exe"
					name = name.Substring(0, name.LastIndexOf(".exe") + 4);

				return name;
			}
			catch (Exception exc)
			{
				log.Error("Failed to get default system browser", exc);
				// Rethrown so that Help's catch logs its own message, while finally still closes
				// the command key.
				throw;
			}
			finally
			{
				if (regKey != null)
					regKey.Close();
			}
		}
	}
}
