using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;
using TaldaLor.Common.Utils.CommonLogging;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using IConfiguration = Microsoft.Extensions.Configuration.IConfiguration;

namespace GALNOTO.PanelService.Logging;

/// <summary>
/// Sets up the global Serilog logger once and keeps its minimum level adjustable through a single
/// shared level switch, driven by appsettings.json changes and by the release key.
/// </summary>
public static class SeriLogConfiguration
{
    private static LoggingLevelSwitch? _levelSwitch;
    private static IDisposable? changeTokenRegistration;
    private const string zeroGuidString = "00000000-0000-0000-0000-000000000000";
    private static LogManagerFactory? Log;

    public static void InitializeSerilog()
    {
        // 1. build configuration; appsettings.json is required and reloadOnChange true
        var configuration = new ConfigurationBuilder()
            .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
            .AddJsonFile("appsettings.json", optional: false, reloadOnChange: true)
            .Build();

        // 2. read the LogLevel
        string? levelStr = configuration["SerilogLogLevel"] ?? configuration["LogLevel"];

        // A missing or blank level is fatal here, but an unparsable one only falls back to Warning
        // a few lines below.
        if (string.IsNullOrWhiteSpace(levelStr))
        {
            throw new Exception("Serilog log level (either configured with 'SerilogLogLevel' or 'LogLevel') is not defined in appsettings.json");
        }

        try
        {
            // Parsing ignores case, so "debug" and "Debug" both work; any text that is not a
            // LogEventLevel name ends up as Warning.
            if (!Enum.TryParse(levelStr, true, out LogEventLevel levelValue)) levelValue = LogEventLevel.Warning;

            _levelSwitch = new LoggingLevelSwitch(levelValue);

            // MinimumLevel.ControlledBy comes after ReadFrom.Configuration, so the switch
            // overrides any minimum level set in the Serilog section of the file.
            Serilog.Log.Logger = new LoggerConfiguration()
                .ReadFrom.Configuration(configuration)
                .MinimumLevel.ControlledBy(_levelSwitch)
                .CreateLogger();

            // 5. subscribe to configuration changes so we can update the switch at runtime
            // When appsettings.json changes, the IConfiguration object will be updated by the provider;
            // we use ChangeToken to detect it and re-read the value.
            changeTokenRegistration = ChangeToken.OnChange(() => configuration.GetReloadToken(), () => OnConfigurationChanged(configuration));

            // Log is assigned only after the logger exists; before this point the other methods
            // find it null.
            Log = LogManager.GetLogger(typeof(SeriLogConfiguration));
            Log.Info($"Serilog is initialized");
        }
        catch (Exception ex)
        {
            throw new Exception($"Initialize Serilog failed", ex);
        }
    }

    /// <summary>
    /// Re-configures the <see cref="_levelSwitch"/> to match the stored log level for the given 
    /// <see cref="releaseKey"/>. If the releaseKey matches <see cref="zeroGuidString"/>, the default 
    /// <see cref="LogEventLevel.Warning"/> is used, otherwise <see cref="LogEventLevel.Information"/>.
    /// The <see cref="Log"/> must be initialized before calling this method.
    /// </summary>
    /// <param name="releaseKey"></param>
    public static void ReconfigureLoggerMinimumLevelByReleaseKey(Guid releaseKey)
    {
        try
        {
            LogEventLevel newLogLevel = LogEventLevel.Warning;
            // Only the all-zero key keeps Warning; every other key asks for Information.
            if (releaseKey != Guid.Parse(zeroGuidString))
            {
                newLogLevel = LogEventLevel.Information;
            }

            // The switch only ever moves down to a more verbose level here. A key never raises it,
            // so a Debug level already set from the file stays in place.
            if (newLogLevel < _levelSwitch!.MinimumLevel)
            {
                _levelSwitch.MinimumLevel = newLogLevel;
                Log!.Debug($"Serilog minimum log level reduced to {newLogLevel} because of releaseKey '{releaseKey}'");
            }
            else
            {
                Log!.Debug($"Serilog minimum log level is {_levelSwitch.MinimumLevel}. No change needed because of releaseKey '{releaseKey}'. New level {newLogLevel}.");
            }
        }
        catch (Exception ex)
        {
            Log!.Error("ReconfigureLoggerMinimumLevelByReleaseKey exception: " + ex.Message);
        }
    }

    /// <summary>
    /// Runs on each reload token, which can fire more than once for one save. Repeated calls are
    /// harmless because an unchanged level only logs at Debug.
    /// </summary>
    private static void OnConfigurationChanged(IConfiguration configuration)
    {
        LogEventLevel newLevelValue = default;
        try
        {
            string? newLevelStr = configuration["SerilogLogLevel"] ?? configuration["LogLevel"];

            // A missing or invalid value keeps the current level instead of throwing, so a bad
            // edit cannot stop logging at runtime.
            if (newLevelStr != null && Enum.TryParse(newLevelStr, true, out newLevelValue))
            {
                if (_levelSwitch!.MinimumLevel != newLevelValue)
                {
                    _levelSwitch.MinimumLevel = newLevelValue;
                    Log?.Info($"Serilog log level updated to {newLevelValue} from changed appsettings.json file");
                }
                else
                {
                    Log?.Debug($"appsettings.json file was changed. Settings did not change '{newLevelValue}'.");
                }
            }
            else
            {
                //Invalid log level found in appsettings.json. Keeping current log level.
                Log?.Warn($"Serilog log level setting '{newLevelStr}' in appsettings.json file is invalid. Keeping current log level.");
            }
        }
        catch (Exception ex)
        {
            Log?.Error("Reading appsettings.json has failed: " + ex.Message);
        }
    }
}
