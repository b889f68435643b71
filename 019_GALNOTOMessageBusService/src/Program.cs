/*
 * Runs the bus service as a generic host. It sets the working directory, starts logging and
 * registers ServiceAdapter as the hosted service. The host then runs as a console app, or as a
 * Windows service on Windows when no debugger is attached and "--console" is absent. A shared
 * TaskCompletionSource lets the service request a stop. Main waits for either the host task or
 * that signal to finish, and a stop request cancels the host's token. The finally block releases
 * the logging and the unhandled-exception hook whatever the outcome.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.WindowsService;
using OperatingSystem = TaldaLor.Common.Utils.OperatingSystem;

namespace GALNOTO.MessageBus.Service;

/// <summary>
/// YOUVI Service Adapter program.
/// </summary>
internal class Program
{
    private static LogManagerFactory? _logger;
    private static LogLevelManagerService? _logLevelManager;

    /// <summary>
    /// Main entry point of the YOUVI Server Adapter program.
    /// </summary>
    /// <param name="args">The arguments.</param>
    /// <returns></returns>
    static async Task Main(string[] args)
    {
        var stopSignal = new TaskCompletionSource<bool>();

        // This line is important
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

        // Initialize Logger
        InitializeLogger();

        CancellationTokenSource cts = new CancellationTokenSource();
        IHostBuilder hostBuilder = new HostBuilder()
            .ConfigureServices((hostContext, services) =>
            {
                // Registered as a singleton so the hosted service can receive this same instance
                // and complete it to ask for shutdown.
                services.AddSingleton(stopSignal);
                services.AddHostedService<ServiceAdapter>();
            });

        // Hooked after InitializeLogger, so the handler's _logger! is already set when it can
        // first run.
        AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

        try
        {
            Task hostTask;

            if (OperatingSystem.IsWindows())
            {
                if (Debugger.IsAttached || args.Contains("--console"))
                {
                    Console.WriteLine("Running in console mode...");
                    hostBuilder.UseConsoleLifetime();
                    hostTask = hostBuilder.RunConsoleAsync(cts.Token);
                }
                else
                {
#pragma warning disable CA1416 // Validate platform compatibility
                    hostTask = hostBuilder.RunAsServiceAsync(cts.Token);
#pragma warning restore CA1416 // Validate platform compatibility
                }
            }
            else if (OperatingSystem.IsLinux())
            {
                hostBuilder.UseConsoleLifetime();
                hostTask = hostBuilder.RunConsoleAsync(cts.Token);
            }
            else
            {
                // Thrown inside try, so on any other platform it ends in the Fatal log entry and
                // the cleanup in finally.
                throw new PlatformNotSupportedException("The YOUVI Service Adapter is not supported on macOS.");
            }

            Task completedTask = await Task.WhenAny(hostTask, stopSignal.Task);
            if (completedTask == stopSignal.Task)
            {
                _logger!.Info("Stop requested, shutting down...");
                // Cancelling the token passed to the Run*Async call stops the host, and the await
                // below waits for that shutdown to finish.
                cts.Cancel();
            }

            await hostTask;
        }
        catch (Exception ex)
        {
            _logger?.Fatal("YOUVI Service Adapter application failed unexpectedly", ex);
        }
        finally
        {
            cts?.Cancel();
            cts?.Dispose();
            Dispose();
        }
    }

    private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        _logger!.Error("YOUVI Service Adapter failed cuased by unhandled exception", e.ExceptionObject);
    }

    private static void InitializeLogger()
    {
        // Passes the entry assembly's version, the "YOUVI" prefix and the current directory, which
        // Main has already set to the executable's folder, for pruning old log files.
        Utility.DeleteOlderLogFiles(GetAssemblyVersion(), "YOUVI", Environment.CurrentDirectory);

        _logLevelManager = LogLevelManagerService.Instance;
        _logger = _logLevelManager.InitializeWithoutConfig("log", typeof(Program));

        _logger.Info("YOUVI Service Server started...");
    }

    public static string GetAssemblyVersion()
    {
        return Assembly.GetEntryAssembly()!.GetName().Version!.ToString();
    }

    private static void Dispose()
    {
        try
        {
            // Unhooked before _logger is set to null below, since the handler dereferences it with
            // the null-forgiving operator.
            AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
        }
        catch
        {
        }

        _logLevelManager?.Dispose();
        _logLevelManager = null;

        _logger = null;
    }
}
