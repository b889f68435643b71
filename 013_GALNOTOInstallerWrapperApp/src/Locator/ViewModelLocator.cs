/*
 * Builds the application's single dependency-injection container in the constructor, registers
 * every view model and service as a singleton, and then starts discovery right away. The read-only
 * properties resolve from that container on each read, so bindings get the same instance per type
 * every time. View models such as MainViewModel pull their services from Ioc.Default in their
 * constructors, so they only work after this setup has run.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using GALNOTO.InstallerWrapper.App.Pages.Installation;
using GALNOTO.InstallerWrapper.App.Pages.Finish;
using GALNOTO.InstallerWrapper.App.Pages.Welcome;
using GALNOTO.InstallerWrapper.App.Pages.EtsImport;
using GALNOTO.InstallerWrapper.App.MainView;
using GALNOTO.InstallerWrapper.App.About;
using CommunityToolkit.Mvvm.DependencyInjection;
using GALNOTO.InstallerWrapper.App.Services.Installation;
using GALNOTO.InstallerWrapper.App.Services.EtsImport;
using GALNOTO.InstallerWrapper.App.Services.Navigation;
using GALNOTO.InstallerWrapper.App.Services.MessageDialog;
using TaldaLor.Common.Services.MailService;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.InstallerWrapper.App.Pages.Registration;
using GALNOTO.InstallerWrapper.App.Services.Discovery;
using GALNOTO.InstallerWrapper.App.Services.DialogManagement;
using GALNOTO.InstallerWrapper.App.Pages.ChooseInstallation;

namespace GALNOTO.InstallerWrapper.App.Locator
{
	public class ViewModelLocator
	{
		static readonly LogManagerFactory log = LogManager.GetLogger<ViewModelLocator>();

		public ViewModelLocator()
		{
			InitLocator();
		}

		/// <summary>
		/// Ioc.Default can be configured only once per process, so a second locator instance throws
		/// there. This catch only logs that error, and likewise any failure in building the
		/// container or in discovery Init, and the constructor still returns normally.
		/// </summary>
		private void InitLocator()
		{
			log.Info("Initializing Service Locator");
			try
			{
				Ioc.Default.ConfigureServices(
				   new ServiceCollection()
						.AddSingleton<MainViewModel>()
						.AddSingleton<IEtsImportService, EtsImportService>()
						.AddSingleton<EtsImportViewModel>()
						.AddSingleton<WelcomeViewModel>()
						.AddSingleton<InstallationViewModel>()
						.AddSingleton<FinishViewModel>()
						.AddSingleton<AboutViewModel>()
						.AddSingleton<RegistrationViewModel>()
						.AddSingleton<ChooseInstallationViewModel>()
						.AddSingleton<IDiscoveryService, DiscoveryService>()
						.AddSingleton<IMailService, MailService>()
						.AddSingleton<INavigationService, NavigationService>()
						.AddSingleton<IInstallationService, InstallationService>()
						.AddSingleton<IMessageDialogService, MessageDialogService>()
						.AddSingleton<IDialogManagementService, DialogManagementService>()
						.BuildServiceProvider()
				);
				
				// Discovery starts at startup so it can run while the welcome page is shown.
				// MainViewModel.Next waits on its IsInitialized state before leaving that page.
				Ioc.Default.GetService<IDiscoveryService>().Init();
			}
			catch (Exception ex)
			{
				log.Error("Error on init Locator: ", ex);
			}
		}

		/// <summary>
		/// Resolved lazily, so the first read creates the singleton, whose constructor then
		/// subscribes to navigation events.
		/// </summary>
		public MainViewModel Main => Ioc.Default.GetService<MainViewModel>();
		public EtsImportViewModel EtsImportPage => Ioc.Default.GetService<EtsImportViewModel>();
		public WelcomeViewModel WelcomePage => Ioc.Default.GetService<WelcomeViewModel>();
		public InstallationViewModel InstallationPage => Ioc.Default.GetService<InstallationViewModel>();
		public FinishViewModel FinishPage => Ioc.Default.GetService<FinishViewModel>();
		public AboutViewModel About => Ioc.Default.GetService<AboutViewModel>();		
		public RegistrationViewModel Registration => Ioc.Default.GetService<RegistrationViewModel>();
		public ChooseInstallationViewModel ChooseInstallation => Ioc.Default.GetService<ChooseInstallationViewModel>();

		public static void Cleanup()
		{ 
		}
	}
}
