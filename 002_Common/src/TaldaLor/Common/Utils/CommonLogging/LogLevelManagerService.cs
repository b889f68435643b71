/*
 * Sets the process-wide Log.Logger from one singleton, with a shared LoggingLevelSwitch as its
 * minimum level. LogManagerFactory instances read Log.Logger on each call, so loggers created
 * before initialization pick up whatever this sets.
 */
using System;
using System.IO;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace TaldaLor.Common.Utils.CommonLogging
{
    /// <summary>
    /// Configures the global Serilog logger of a program: from its configuration ("Serilog" section, level changes
    /// followed on reload) or, without one, to the console and a log file named after the instance.
    /// </summary>
    public sealed class LogLevelManagerService : IDisposable
    {
        private static readonly Lazy<LogLevelManagerService> instance = new Lazy<LogLevelManagerService>(() => new LogLevelManagerService());
        /// <summary>
        /// Starts at Information; each initialization overwrites it, and the reload callback keeps
        /// changing it afterwards.
        /// </summary>
        private readonly LoggingLevelSwitch levelSwitch = new LoggingLevelSwitch(LogEventLevel.Information);
        private IDisposable configChangeToken;

        public static LogLevelManagerService Instance => instance.Value;

        private LogLevelManagerService()
        {
        }

        public LoggingLevelSwitch LevelSwitch => levelSwitch;

        /// <summary>
        /// Without a configuration there is no level to read: everything from Debug up is logged.
        /// </summary>
        public LogManagerFactory InitializeWithoutConfig(string name, Type type)
        {
            levelSwitch.MinimumLevel = LogEventLevel.Debug;
            Log.Logger = DefaultSinks(new LoggerConfiguration().MinimumLevel.ControlledBy(levelSwitch), name).CreateLogger();
            return new LogManagerFactory(type);
        }

        public LogManagerFactory InitializeWithConfig(string name, IConfiguration configuration, Type type)
        {
            if (configuration == null)
            {
                return InitializeWithoutConfig(name, type);
            }
            levelSwitch.MinimumLevel = ReadLevel(configuration);
            LoggerConfiguration loggerConfiguration = new LoggerConfiguration()
                .ReadFrom.Configuration(configuration)
                .MinimumLevel.ControlledBy(levelSwitch);
            // The console and rolling file are added only when the configuration names no sinks of
            // its own.
            if (!configuration.GetSection("Serilog:WriteTo").Exists())
            {
                loggerConfiguration = DefaultSinks(loggerConfiguration, name);
            }
            Log.Logger = loggerConfiguration.CreateLogger();

            // Disposing the previous registration keeps a repeated initialization from leaving an
            // older reload callback active. OnChange registers again after every reload, so each
            // reload re-reads the level.
            configChangeToken?.Dispose();
            configChangeToken = ChangeToken.OnChange(configuration.GetReloadToken, () => levelSwitch.MinimumLevel = ReadLevel(configuration));
            return new LogManagerFactory(type);
        }

        private static LogEventLevel ReadLevel(IConfiguration configuration)
        {
            // The object form's Default key wins over the plain string form. A missing or
            // unparsable value gives Information; the match ignores case, so "warning" gives
            // Warning and "loud" gives Information.
            string value = configuration["Serilog:MinimumLevel:Default"] ?? configuration["Serilog:MinimumLevel"];
            return Enum.TryParse(value, true, out LogEventLevel level) ? level : LogEventLevel.Information;
        }

        private static LoggerConfiguration DefaultSinks(LoggerConfiguration configuration, string name)
        {
            // A blank name gives "log". The daily rolling sink inserts the day into the name
            // before ".log" and keeps the 14 newest files.
            string fileName = string.IsNullOrWhiteSpace(name) ? "log" : name;
            return configuration
                .Enrich.FromLogContext()
                .WriteTo.Console()
                .WriteTo.File(Path.Combine(AppContext.BaseDirectory, "logs", fileName + "-.log"),
                    rollingInterval: RollingInterval.Day, retainedFileCountLimit: 14);
        }

        /// <summary>
        /// Stops following reloads and flushes the global logger; the level switch keeps its last
        /// level.
        /// </summary>
        public void Dispose()
        {
            configChangeToken?.Dispose();
            configChangeToken = null;
            Log.CloseAndFlush();
        }
    }
}
