/*
 * Builds the application's single dependency-injection container and exposes view models from it.
 * The constructor registers every view model and service as a singleton in the CommunityToolkit
 * default Ioc. The properties and the static Cleanup then resolve instances from that shared
 * container, so each property returns the same object on every read. Registration must happen
 * before any of those getters run. It must also come before MainViewModel is built, because
 * MainViewModel's constructor pulls its own dependencies from Ioc.Default.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using TaldaLor.Common.Http;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.RestClient;
using TaldaLor.SystemConfiguration.App.About;
using TaldaLor.SystemConfiguration.App.Configuration;
using TaldaLor.SystemConfiguration.App.ConnectToYouvi;
using TaldaLor.SystemConfiguration.App.Controls.Notification;
using TaldaLor.SystemConfiguration.App.Main;
using TaldaLor.SystemConfiguration.App.Services;
using TaldaLor.SystemConfiguration.App.Services.Application;
using TaldaLor.SystemConfiguration.App.Services.CrossAppCommunication;
using TaldaLor.SystemConfiguration.App.Services.Installation;
using TaldaLor.SystemConfiguration.App.Services.Internet;
using TaldaLor.SystemConfiguration.App.Services.KnxService;
using TaldaLor.SystemConfiguration.App.Services.MonitorService;
using TaldaLor.SystemConfiguration.App.Services.Notifications;
using TaldaLor.SystemConfiguration.App.Services.OS;
using TaldaLor.SystemConfiguration.App.Services.Panel;
using TaldaLor.SystemConfiguration.App.Services.ServiceManager;
using TaldaLor.SystemConfiguration.App.Services.SIP;
using TaldaLor.SystemConfiguration.App.Services.StartVisu;
using TaldaLor.SystemConfiguration.App.Services.Tray;
using TaldaLor.SystemConfiguration.App.Services.WebSocket;
using TaldaLor.SystemConfiguration.App.Services.WebSocket.PanelSignalRClient;
using TaldaLor.SystemConfiguration.App.Services.WindowsServices;
using TaldaLor.SystemConfiguration.App.Services.YouviRestService;
using TaldaLor.SystemConfiguration.App.ViewModel;
using System;

namespace TaldaLor.SystemConfiguration.App.Locator
{
    public class ViewModelLocator
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ViewModelLocator>();
        /// <summary>
        /// Set to true only after the container has been built and installed. A failed registration
        /// leaves it false.
        /// </summary>
        internal static bool IsInitialized { get; set; }

        public ViewModelLocator()
        {
            // Runs on every instantiation. Ioc.Default can be configured only once, so a second
            // locator makes ConfigureServices throw; that exception is caught and logged while the
            // first container stays in use.
            InitLocator();
        }

        private static void InitLocator()
        {
            try
            {
                log.Info("Initializing Service Locator");
                // Every registration is a singleton: each type is created on its first request,
                // and that one instance is shared afterwards. Interface registrations bind callers
                // of the interface to the listed implementation. The view models and a few
                // services are registered by their concrete type and must be requested by that
                // type.
                Ioc.Default.ConfigureServices(new ServiceCollection()
                    .AddSingleton<MainViewModel>()
                    .AddSingleton<AboutViewModel>()
                    .AddSingleton<TrayViewModel>()
                    .AddSingleton<NotificationsViewModel>()
                    .AddSingleton<ConnectToYouviViewModel>()
                    .AddSingleton<StartVisuService>()
                    .AddSingleton<ISipService, SipService>()
                    .AddSingleton<IMonitorService, MonitorService>()
                    .AddSingleton<InstallationService>()
                    .AddSingleton<IWebSocketService, WebSocketService>()
                    .AddSingleton<IApplicationService, ApplicationService>()
                    .AddSingleton<IKnxService, KnxService>()
                    .AddSingleton<ICrossAppCommunicationService, CrossAppCommunicationService>()
                    .AddSingleton<IServiceManager, ServiceManager>()
                    .AddSingleton<IWindowsServicesService, WindowsServicesService>()
                    .AddSingleton<IYouviRestService, YouviRestService>()
                    .AddSingleton<IYouviService, YouviService>()
                    .AddSingleton<IPanelService, PanelService>()
                    .AddSingleton<IPanelSignalRClientService, PanelSignalRClientService>()
                    .AddSingleton<ITrayService, TrayService>()
                    .AddSingleton<INotificationsService, NotificationsService>()
                    .AddSingleton<IMessageDialogService, MessageDialogService>()
                    .AddSingleton<IDialogManagementService, DialogManagementService>()
                    .AddSingleton<IGeneralSettingsService, GeneralSettingsService>()
                    .AddSingleton<IRestClient, RestClient>()
                    .AddSingleton<IInternetService, InternetService>()
                    .AddSingleton<IConfigurationRepository, ConfigurationRepository>()
                    .AddSingleton<RestClientCryptoContainer>()
                    .BuildServiceProvider());

                IsInitialized = true;

            }
            catch (Exception ex)
            {
                // The failure is logged, not rethrown, so startup is not stopped here.
                // IsInitialized stays false for callers that check it.
                log.Error("Error on initializing Service Locator", ex);
            }
        }

        /// <summary>
        /// Returns the shared MainViewModel. The first read constructs it, and that construction
        /// starts its YOUVI connection loop.
        /// </summary>
        public MainViewModel Main
        {
            get
            {
                return Ioc.Default.GetService<MainViewModel>();
            }
        }

        public AboutViewModel About
        {
            get
            {
                return Ioc.Default.GetService<AboutViewModel>();
            }
        }

        public TrayViewModel TrayVM
        {
            get
            {
                return Ioc.Default.GetService<TrayViewModel>();
            }
        }

        public NotificationsViewModel NotificationsViewModel
        {
            get
            {
                return Ioc.Default.GetService<NotificationsViewModel>();
            }
        }

        public ConnectToYouviViewModel ConnectToYouvi
        {
            get
            {
                return Ioc.Default.GetService<ConnectToYouviViewModel>();
            }
        }

        /// <summary>
        /// Closes the cross-app communication service at shutdown. If nothing resolved it earlier,
        /// this lookup creates the singleton first and then closes it. Errors are logged, not
        /// propagated.
        /// </summary>
        public static void Cleanup()
        {
            log.Info($"Cleaning ");

            try
            {
                ICrossAppCommunicationService? crossAppCommunication = Ioc.Default.GetService<ICrossAppCommunicationService>();
                if (crossAppCommunication != null)
                {
                    crossAppCommunication.Close();
                    crossAppCommunication = null;
                }
            }
            catch (Exception ex)
            {
                log.Error($"Error on Clean up: ", ex);
            }
        }
    }
}
