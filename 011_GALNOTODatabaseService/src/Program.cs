/*
 * Runs a generic host containing one hosted service adapter and a singleton device-value-change
 * data provider, either as a console app or as a Windows service depending on OS and flags.
 * Configuration is read from appsettings.json before the host is built, so the logger can be set
 * up first. A TaskCompletionSource shared through dependency injection lets hosted code signal
 * completion. Main waits for either the host to end or that signal, cancels the host, then unhooks
 * the exception handler and disposes the log manager.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

using TaldaLor.Common.Utils.CommonLogging;
using OperatingSystem = TaldaLor.Common.Utils.OperatingSystem;
using GALNOTO.Database.DAL;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.MySqlDataProvider;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.WindowsService;

namespace GALNOTO.Database.Service
{
	internal class Program
	{
		private static LogManagerFactory? _Logger;

		private static LogLevelManagerService? _LogLevelManager;

		private static async Task Main(string[] args)
		{
			// change to directory where EXE ist located
			Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

			// Configuration laden, bevor Host gebaut wird
			var baseConfig = new ConfigurationBuilder()
				 .SetBasePath(Directory.GetCurrentDirectory())
				 .AddJsonFile("appsettings.json", optional: false, reloadOnChange: true)
				 .Build();

			// Registered as a singleton below so hosted code can complete it, which makes Main
			// cancel the host token.
			var doneTcs = new TaskCompletionSource<bool>();

			var builder = new HostBuilder()
				 .ConfigureAppConfiguration((context, config) =>
				 {
					 config.AddConfiguration(baseConfig);
				 })
				 .ConfigureServices((context, services) =>
				 {
					 services.AddSingleton<IDeviceValueChangeDataProvider, DeviceValueChangeDataProvider>();
					 services.AddHostedService<ServiceAdapter>();
					 services.AddSingleton(doneTcs);
				 });

			var cts = new CancellationTokenSource();

			// Until this runs, _Logger is null and every ?. logging call does nothing.
			InitializeLogger(baseConfig);
			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

			try
			{
				Task hostTask;

				if (OperatingSystem.IsWindows())
				{
					// On Windows, console mode is used when a debugger is attached or --console is
					// passed; otherwise the host runs as a service.
					if (Debugger.IsAttached || args.Contains("--console"))
					{
						Console.WriteLine("Running in console mode!");
						var hostBuilder = builder.UseConsoleLifetime();
						hostTask = hostBuilder.RunConsoleAsync(cts.Token);
					}
					else
					{
						hostTask = builder.RunAsServiceAsync(cts.Token);
					}
				}
				else if (OperatingSystem.IsLinux())
				{
					var hostBuilder = builder.UseConsoleLifetime();
					hostTask = hostBuilder.RunConsoleAsync(cts.Token);
				}
				else
				{
					// Caught below and logged as fatal, followed by cleanup in finally.
					throw new PlatformNotSupportedException("OS not supported");
				}

				// Warten bis entweder Host beendet wird oder Telegramm empfangen wird
				var completed = await Task.WhenAny(hostTask, doneTcs.Task);
				if (completed == doneTcs.Task)
				{
					_Logger?.Info("Done-Telegramm empfangen, Anwendung wird beendet...");
					cts.Cancel();
				}

				// After cancellation this waits for host shutdown; host exceptions surface here
				// and reach the catch.
				await hostTask;
			}
			catch (Exception ex)
			{
				_Logger?.Fatal("Application start failed!", ex);
				// The finally block still runs after this return.
				return;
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
			_Logger?.Error("Unhandled Domain Excerption!", e.ExceptionObject);
		}

		private static void InitializeLogger(IConfigurationRoot configuration)
		{
			Utility.DeleteOlderLogFiles(GetAssemblyVersion(), "YOUVI.DATABASE.SERVICE.*.LOG", Environment.CurrentDirectory);

			_LogLevelManager = LogLevelManagerService.Instance;
			var loggerSetting = configuration[Strings.GetString(16489)];
			_Logger = _LogLevelManager.InitializeWithConfig(loggerSetting, configuration, typeof(Program));

			_Logger.Info("YOUVI.Database.Service.Started");
		}

		#region IDisposable Support
		private static void Dispose()
		{
			try
			{
				AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
			}
			catch
			{
			}

			// A second call finds null and returns early, so repeated disposal is harmless.
			if (_LogLevelManager == null)
			{
				return;
			}

			_LogLevelManager.Dispose();
			_LogLevelManager = null;

			_Logger = null;
		}
		#endregion

		public static string GetAssemblyVersion()
		{
			// Yields an empty string when the version is null.
			return (Assembly.GetEntryAssembly() !.GetName()).Version?.ToString() ?? string.Empty;
		}
	}
}
