using System;
using System.Linq;
using System.Threading;
using System.Windows;
using CommunityToolkit.Mvvm.DependencyInjection;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Configuration;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Locator;
using TaldaLor.SystemConfiguration.App.Logging;
using TaldaLor.SystemConfiguration.App.Services;
using TaldaLor.SystemConfiguration.App.Services.CrossAppCommunication;
using TaldaLor.SystemConfiguration.App.Services.KnxService;
using TaldaLor.SystemConfiguration.App.Services.OS;
using TaldaLor.SystemConfiguration.App.Services.SIP;
using TaldaLor.SystemConfiguration.App.Services.StartVisu;
using TaldaLor.SystemConfiguration.App.Services.Tray;

namespace TaldaLor.SystemConfiguration.App
{
    /// <summary>
    /// Start of the tray app: one instance per PC (a second start hands its arguments to the running one), the
    /// installer's arguments --hide, --os-address=, --os-id=, --local, then the services and the main window.
    /// </summary>
    public partial class App : Application
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<App>();
        private Mutex mutex;

        /// <summary>Set when the app really exits, so closing the main window no longer hides it to the tray.</summary>
        public static bool IsExiting { get; private set; }

        protected override void OnStartup(StartupEventArgs e)
        {
            SeriLogConfiguration.InitializeSerilog();
            DispatcherHelper.Initialize();

            mutex = new Mutex(false, @"Global\TaldaLor.SystemConfiguration.App", out bool createdNew);
            if (!createdNew)
            {
                log.Info("Already running, handing over the arguments");
                CrossAppCommunicationService.SendToRunningInstance(e.Args);
                Shutdown();
                return;
            }

            base.OnStartup(e);
            log.Info("Starting with arguments: {0}", string.Join(" ", e.Args));

            // Building the locator (App.xaml resource) configured Ioc.Default; these services work in the background.
            _ = ViewModelLocator.IsInitialized;
            Ioc.Default.GetService<IYouviService>().Init();
            _ = Ioc.Default.GetService<IGeneralSettingsService>();
            _ = Ioc.Default.GetService<IKnxService>();
            _ = Ioc.Default.GetService<ISipService>();
            _ = Ioc.Default.GetService<StartVisuService>();
            CrossAppCommunicationService.ArgumentsReceived += (s, args) => DispatcherHelper.CheckBeginInvokeOnUI(() => ApplyStartArguments(args));
            Ioc.Default.GetService<ICrossAppCommunicationService>().Init();

            var mainWindow = new Main.MainWindow();
            MainWindow = mainWindow;
            ApplyStartArguments(e.Args);
        }

        /// <summary>
        /// --os-address=&lt;ip&gt; and --os-id=&lt;guid&gt; name the server to connect to, --local marks it as the one on
        /// this PC; without --hide the main window is shown.
        /// </summary>
        internal static void ApplyStartArguments(string[] args)
        {
            var configRepo = Ioc.Default.GetService<IConfigurationRepository>();
            string address = GetValue(args, "--os-address=");
            if (!string.IsNullOrEmpty(address))
            {
                configRepo.BelriniaOsAddress = address;
                configRepo.LastYouviIsLocal = args.Contains("--local");
            }
            if (Guid.TryParse(GetValue(args, "--os-id="), out Guid id))
            {
                configRepo.YouviId = id;
            }

            if (args.Contains("--hide"))
            {
                Ioc.Default.GetService<ITrayService>().HideApplication();
            }
            else
            {
                Ioc.Default.GetService<ITrayService>().ShowApplication();
            }
        }

        private static string GetValue(string[] args, string prefix)
        {
            return args.FirstOrDefault(a => a.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))?.Substring(prefix.Length);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            IsExiting = true;
            ViewModelLocator.Cleanup();
            mutex?.Dispose();
            base.OnExit(e);
        }
    }
}
