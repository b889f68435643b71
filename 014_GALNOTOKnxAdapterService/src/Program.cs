/*
 * Loads the JSON adapter configuration from the executable's directory, sets up logging from it,
 * then runs a generic host whose only hosted service is ServiceAdapter. On Windows the host runs
 * as a console app when a debugger is attached or "--console" is passed, and as a Windows service
 * otherwise; on Linux it always runs as a console app. A TaskCompletionSource is shared with
 * ServiceAdapter as a singleton, and Main races the host against it, cancelling the host token
 * once it completes. The static logger and log level manager are torn down by Dispose, which is
 * reached from the finally block or the unhandled-exception handler.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using TaldaLor.Common.Utils;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.WindowsService;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using System.Configuration;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.Json;
namespace GALNOTO.KnxAdapter.Service
{
    public class Program
    {

        private static LogManagerFactory _logger;
        private static LogLevelManagerService _logLevelManager;
        static async Task Main(string[] args)
        {
            IConfigurationRoot configs;
            var tcs = new TaskCompletionSource<bool>();

            // A service is not started in its executable's folder, so the working directory is
            // moved there first; the relative config path below and Environment.CurrentDirectory
            // in InitializeLogger both depend on it.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The file is not optional, so a missing file throws here, before the try block and
            // before any logger exists; reloadOnChange is on.
            configs = new ConfigurationBuilder().SetBasePath(Directory.GetCurrentDirectory()).AddJsonFile(Constant.MESSAGEBUS_ADAPTER_CONFIG_FILE, false, true).Build();
            InitializeLogger(configs);
            var cts = new CancellationTokenSource();
            var host = new HostBuilder()
            .ConfigureAppConfiguration((hostingContext, config) =>
            {
                config.AddConfiguration(configs);
            })
            .ConfigureServices((hostContext, services) =>
            {
                // The same instance is injected into ServiceAdapter, which completes it in
                // StopAsync and so wakes the WhenAny below.
                services.AddSingleton(tcs);
                services.AddHostedService<ServiceAdapter>();
            });
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            try
            {
                Task execution;
                if (TaldaLor.Common.Utils.OperatingSystem.IsWindows())
                {
                    // A debugger or the "--console" flag selects a console lifetime with Ctrl+C
                    // handling; otherwise the Windows service lifetime is used.
                    if (Debugger.IsAttached || args.Contains(@"--console"))
                    {
                        Console.WriteLine("Starting as Console Application");
                        execution = host.UseConsoleLifetime().RunConsoleAsync(cts.Token);
                    }
                    else
                        execution = host.RunAsServiceAsync(cts.Token);
                }
                else if (TaldaLor.Common.Utils.OperatingSystem.IsLinux())
                    execution = host.UseConsoleLifetime().RunConsoleAsync(cts.Token);
                else
                    throw new PlatformNotSupportedException("Detected OS is not supported for this service");

                // If the shared task finishes first, cancelling the token makes the run call
                // return; execution is still awaited so shutdown finishes and its exceptions reach
                // the catch.
                if (await Task.WhenAny(execution, tcs.Task) == tcs.Task)
                {
                    _logger.Info("tcs received");
                    cts.Cancel();
                }
                await execution;
            }
            catch (Exception oEx)
            {
                // The null check is needed because the unhandled-exception handler may already
                // have run Dispose and cleared _logger.
                _logger?.Fatal($"uhandled exception", oEx);
            }
            finally
            {
                cts?.Cancel();
                cts?.Dispose();
                // Dispose can run twice, here and from the handler; the null checks and field
                // resets make the second call do nothing.
                Dispose();
            }
        }
        private static void InitializeLogger(IConfigurationRoot config)
        {
            Utility.DeleteOlderLogFiles(GetAssemblyVersion(), "AdapterTemplate.Service", Environment.CurrentDirectory);
            var instanceName = config["InstanceName"];
            _logLevelManager = LogLevelManagerService.Instance;
            _logger = _logLevelManager.InitializeWithConfig(instanceName, config, typeof(Program));
            _logger.Info("started service");
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is an object, not always an Exception, and is passed to the logger
            // as it is.
            _logger.Error("UnhandledExceptionEventArgs", e.ExceptionObject);
            Dispose();
        }
        private static void Dispose()
        {
            try
            {
                // The handler is removed before the manager is disposed, so a later unhandled
                // exception cannot log through a disposed manager.
                AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
            }
            catch
            {
            }

            _logLevelManager?.Dispose();
            _logLevelManager = null;
            _logger = null;
        }

        public static string GetAssemblyVersion()
        {
            return Assembly.GetEntryAssembly().GetName().Version.ToString();
        }
    }
}
