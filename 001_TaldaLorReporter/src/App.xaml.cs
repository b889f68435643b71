/*
 * Runs the reporter as a single instance. The constructor hooks unhandled-exception logging and
 * starts Serilog. The Startup handler then takes a named system-wide mutex and sets the UI
 * language. If no other instance holds the mutex, it reads key=value start arguments into the file
 * system service and main view model and shows the themed main window; otherwise it shows an error
 * dialog and shuts down. Dispose releases the mutex only if this instance owns it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using CommunityToolkit.Mvvm.DependencyInjection;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Reporter.Controls;
using TaldaLor.Reporter.Helpers;
using TaldaLor.Reporter.Locator;
using TaldaLor.Reporter.Logging;
using TaldaLor.Reporter.MainWindow;
using TaldaLor.Reporter.Services;
using WPFLocalizeExtension.Engine;
using WPFLocalizeExtension.Providers;

namespace TaldaLor.Reporter;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application, IDisposable
{
	private bool mutexCreated = false;
	private Mutex mutex = null;
	private bool disposed = false;
	private static readonly LogManagerFactory log = LogManager.GetLogger<App>();

	public App()
	{
		AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
		InitializeLog();
		DispatcherHelper.Initialize();
	}

	private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
	{
		log.Error("Unhandled exception", e.ExceptionObject as Exception);
	}

	private static void InitializeLog()
	{
		SeriLogConfiguration.InitializeSerilog();
		log.Info("Starting application version: {0}", Assembly.GetEntryAssembly().GetName().Version);
	}

	private void Application_Startup(object sender, StartupEventArgs e)
	{
		try
		{
			// Requesting initial ownership leaves mutexCreated true only for the process that
			// creates this name; later instances get false.
			mutex = new Mutex(true, CreateMutexId(), out mutexCreated);

			// Services start before the instance check so the already-running dialog uses the
			// chosen language. With no language argument null is passed, which ChangeLanguage
			// rejects, keeping the current culture.
			InitServices(GetValueFromArgs(e.Args, "language"));

			if (mutexCreated)
			{
				StartApplication(e.Args);
			}
			else
			{
				Ioc.Default.GetService<IMessageDialogService>()?.ShowConfirmationDialog(DialogType.Error, "ApplicationAlreadyRunning", true);
				Current.Shutdown();
			}
		}
		catch (AbandonedMutexException)
		{
			// An abandoned mutex is still acquired by this thread, so it is marked owned to be
			// released on dispose, and this instance still exits.
			mutexCreated = true;
			Current.Shutdown();
		}
	}

	private static string CreateMutexId()
	{
		string assemblyGuid = ((GuidAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(GuidAttribute), inherit: false).GetValue(0)).Value;
		// Doubled braces are literal, so a GUID value G gives Global\{G}; the Global prefix makes
		// the name visible across all sessions.
		return string.Format("Global\\{{{0}}}", assemblyGuid);
	}

	private static void StartApplication(string[] args)
	{
		log.Info($"Arguments: {string.Join("\n", args)}");
		// Only logsPath, appName and configPath are required; the other arguments may be absent
		// and keep their defaults.
		if (ContainsAllArguments(args))
		{
			IFileSystemService fileSystemService = Ioc.Default.GetService<IFileSystemService>();

			string logsPath = GetValueFromArgs(args, "logsPath");
			fileSystemService.SetApplicationLogsPath(logsPath);

			string configPath = GetValueFromArgs(args, "configPath");
			fileSystemService.SetConfigurationPath(configPath);

			MainViewModel vm = Ioc.Default.GetService<MainViewModel>();
			string appName = GetValueFromArgs(args, "appName");
			vm.ReportingApplicationName = appName;

			if (GetValueFromArgs(args, "startType") == "UNHANDLED_EXCEPTION")
			{
				vm.Description = LocalizationProvider.GetLocalizedValue<string>("UnhandledExceptionMessage");
			}

			// An empty or missing endpoint leaves the service's current value in place.
			string reporterLogsEndpoint = GetValueFromArgs(args, "serviceLogsEndpoint");
			if (!string.IsNullOrEmpty(reporterLogsEndpoint))
			{
				fileSystemService.ServiceLogsEndpoint = reporterLogsEndpoint;
			}

			// Any value other than exactly light, including a missing one, selects the dark theme.
			string theme = GetValueFromArgs(args, "theme");
			ETheme eTheme = ETheme.DARK;
			if (theme == "light")
			{
				eTheme = ETheme.LIGHT;
			}

			CreateMainWindow(eTheme);
		}
		else
		{
			Ioc.Default.GetService<IMessageDialogService>().ShowConfirmationDialog(DialogType.Error, "MissingParameters", true);
		}
	}

	/// <summary>
	/// The first merged dictionary of the application resources holds the theme; ChangeTheme
	/// replaces only the dictionaries nested inside it.
	/// </summary>
	public ResourceDictionary ThemeDictionary => this.Resources.MergedDictionaries[0];

	public void ChangeTheme(ETheme theme)
	{
		ThemeDictionary.MergedDictionaries.Clear();
		ThemeDictionary.MergedDictionaries.Add(new ResourceDictionary { Source = GetThemeUri(theme) });
	}

	private Uri GetThemeUri(ETheme theme)
	{
		return theme switch
		{
			ETheme.DARK => new Uri("/Resources/DarkTheme.xaml", UriKind.RelativeOrAbsolute),
			ETheme.LIGHT => new Uri("/Resources/LightTheme.xaml", UriKind.RelativeOrAbsolute),
			_ => new Uri("/Resources/DarkTheme.xaml", UriKind.RelativeOrAbsolute),
		};
	}

	private static bool ContainsAllArguments(string[] args)
	{
		return args.Any(x => x.Contains("logsPath"))
			&& args.Any(x => x.Contains("appName"))
			&& args.Any(x => x.Contains("configPath"));
	}

	/// <summary>
	/// Returns the first argument containing key, with key= removed, so logsPath=C:\Logs gives
	/// C:\Logs, or null when none matches. Matching is by substring anywhere in the argument.
	/// </summary>
	private static string GetValueFromArgs(string[] args, string key)
	{
		return args.Where(x => x.Contains(key)).Select(x => x.Replace(key + "=", string.Empty)).FirstOrDefault();
	}

	private static void InitServices(string language = "en")
	{
		ViewModelLocator locator = FindInstance<ViewModelLocator>("Locator");

		ResxLocalizationProvider.Instance.FallbackAssembly = "TaldaLor Reporter-Tool";
		ResxLocalizationProvider.Instance.FallbackDictionary = "Resources";
		ILocalizationService localizationService = Ioc.Default.GetService<ILocalizationService>();
		localizationService.ChangeLanguage(language);
	}

	/// <summary>
	/// Returns default(T) when the resource is missing or of another type.
	/// </summary>
	private static T FindInstance<T>(string name)
	{
		object result = System.Windows.Application.Current.Resources[name];
		if (result is T)
		{
			return (T)result;
		}

		return default(T);
	}

	/// <summary>
	/// The theme is applied after the window is constructed and before Show, so it is in place when
	/// the window first appears.
	/// </summary>
	private static void CreateMainWindow(ETheme theme)
	{
		MainWindow.MainWindow window = new MainWindow.MainWindow();
		((App)System.Windows.Application.Current).ChangeTheme(theme);

		window.Show();
	}

	#region Dispose

	private void ReleaseMutex()
	{
		if (mutex != null)
		{
			// if the mutex was created and we are disposing, release it
			if (mutexCreated)
			{
				mutex.ReleaseMutex();
			}
			mutex.Close();
			mutex.Dispose();
			mutex = null;
		}
	}

	public void Dispose()
	{
		Dispose(true);

		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// The disposed flag turns repeated calls into no-ops, and the mutex is released only on an
	/// explicit Dispose.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if (!disposed)
		{
			if (disposing == true)
			{
				ReleaseMutex();
			}

			disposed = true;
		}
	}

	#endregion Dispose
}
