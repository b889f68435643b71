/*
 * Starts the WPF application as a single instance. The constructor hooks a process-wide crash
 * handler, configures Serilog from appsettings.json and logs the product version.
 * Application_Startup then sets the UI culture from a language argument and claims a machine-wide
 * named mutex. Only the process that created the mutex opens the main window, while later
 * instances log and shut down. The crash handler logs the exception, launches the reporter tool
 * and shuts the application down.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.Configuration;
using TaldaLor.Common.Utils.CommonLogging;
using Serilog;
using GALNOTO.InstallerWrapper.App.MainView;
using GALNOTO.InstallerWrapper.App.Services.Installation;
using GALNOTO.InstallerWrapper.App.Services.MessageDialog;
using GALNOTO.InstallerWrapper.App.Services.Navigation;
using GALNOTO.InstallerWrapper.App.Utilities;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using WPFLocalizeExtension.Engine;
using System.Globalization;
using GALNOTO.InstallerWrapper.App.Helpers;
using GALNOTO.InstallerWrapper.App.Services.DialogManagement;

namespace GALNOTO.InstallerWrapper.App
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private static LogManagerFactory log;

        private bool mutexCreated;

        /// <summary>
        /// Held in a field for the application's lifetime so the named mutex handle stays open and
        /// later instances find it already taken.
        /// </summary>
        private Mutex mutex;

        public App()
        {
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            InitializeLog();

            log = LogManager.GetLogger<App>();

            log.Info("TaldaLor Installer version {0}", VersionUtil.GetProductionVersion());

            DispatcherHelper.Initialize();
        }


        /// <summary>
        /// ExceptionObject is cast with as, so a thrown object that is not an Exception is logged
        /// with a null exception.
        /// </summary>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            log.Error("Unhandled exception", e.ExceptionObject as Exception);
            Reporter.Start(EStartType.UNHANDLED_EXCEPTION);
            Application.Current.Shutdown();
        }

        private static void InitializeLog()
        {
            // AddJsonFile is not marked optional, so a missing appsettings.json in the base
            // directory makes Build throw.
            var configuration = new ConfigurationBuilder()
                .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
                .AddJsonFile("appsettings.json")
                .Build();

            Log.Logger = new LoggerConfiguration()
                .ReadFrom.Configuration(configuration)
                .CreateLogger();

            log = LogManager.GetLogger<App>();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            string language = GetValueFromArgs(e.Args, "language");
            // An absent or empty language argument keeps the current culture; otherwise the value
            // must be a culture name that GetCultureInfo accepts, such as de-DE.
            LocalizeDictionary.Instance.Culture = string.IsNullOrEmpty(language) ? CultureInfo.CurrentCulture : CultureInfo.GetCultureInfo(language);

            try
            {
                // mutexCreated comes back true only when this call created the mutex, which marks
                // the first running instance.
                mutex = new Mutex(false, CreateMutexId(), out mutexCreated);
                if (mutexCreated)
                {
                    log.Info("Creating main window");
                    CreateMainWindow(e.Args);
                }
                else
                {
                    log.Info("Application is already started");
                    Application.Current.Shutdown();
                }
            }
            catch (AbandonedMutexException)
            {
                mutexCreated = true;
                Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// Builds a Global\-prefixed name, so the mutex is shared across all sessions on the
        /// machine; a GUID value G yields Global\{G}. The assembly must carry a GuidAttribute,
        /// otherwise GetValue(0) throws.
        /// </summary>
        private static string CreateMutexId()
        {
            string mutexId;

            var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(GuidAttribute), false);
            mutexId = ((GuidAttribute)attributes.GetValue(0)).Value;

            return string.Format("Global\\{{{0}}}", mutexId);
        }

        private static void CreateMainWindow(string[] args)
        {
            MainView.MainView mainView = new MainView.MainView();
            mainView.Show();
        }

        private static string GetValueFromArgs(string[] args, string key)
        {
            // Returns the first argument that contains the key anywhere, with every "key="
            // removed. For key language, "language=de-DE" gives "de-DE"; null is returned when
            // nothing matches.
            return args.Where(x => x.Contains(key)).Select(x => x.Replace(key + "=", string.Empty)).FirstOrDefault();
        }
    }
}
