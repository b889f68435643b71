/*
 * Sets up Serilog from appsettings.json with a shared level switch that decides the minimum log
 * level at run time. InitializeSerilog must run first: it creates the switch, the global logger
 * and the class logger, and it registers a reload callback. After that, two paths change the same
 * switch. OnConfigurationChanged sets it to whatever the file says after an edit.
 * ReconfigureLoggerMinimumLevelByReleaseKey only ever lowers it to a more detailed level, so a
 * later file reload can undo a release-key change.
 */
using System;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;
using TaldaLor.Common.Utils.CommonLogging;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace TaldaLor.SystemConfiguration.App.Logging
{
    public static class SeriLogConfiguration
    {
        private const string STABLEKEY = @"00000000-0000-0000-0000-000000000000";
        private static LogManagerFactory? log;
        /// <summary>
        /// Shared by the logger pipeline and both reconfiguration paths. Changing MinimumLevel
        /// affects the next log event without rebuilding the logger.
        /// </summary>
        private static LoggingLevelSwitch levelSwitch;
        /// <summary>
        /// Holds the registration returned by ChangeToken.OnChange. That registration re-registers
        /// after each reload, so every later file change is seen.
        /// </summary>
        private static IDisposable configChangeToken;

        public static void InitializeSerilog()
        {
            // Read Loglevel from appsettings.json - Production or configured releaseKey?
            IConfigurationRoot? config = new ConfigurationBuilder()
                .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
                .AddJsonFile("appsettings.json", optional: false, reloadOnChange: true)
                .Build();

            // The nested Default key wins over the flat MinimumLevel key when both exist.
            string? defaultLogValue = config["Serilog:MinimumLevel:Default"] ?? config["Serilog:MinimumLevel"];

            // This check sits before the try block, so the exception reaches the caller unwrapped
            // rather than as "Logger initialization failed."
            if (string.IsNullOrWhiteSpace(defaultLogValue))
            {
                throw new Exception($"Logger configuration is missing a valid 'Serilog:MinimumLevel' or 'Serilog:MinimumLevel:Default' entry, cannot init LogLevelManagerService with given config structure.");
            }

            try
            {
                // Names match case-insensitively, so "debug" works. An unrecognised name falls
                // back to Warning instead of failing.
                if (!Enum.TryParse(defaultLogValue, ignoreCase: true, out LogEventLevel logEventLevel))
                {
                    logEventLevel = LogEventLevel.Warning;
                }

                levelSwitch = new LoggingLevelSwitch(logEventLevel);

                // ControlledBy comes after ReadFrom.Configuration, so the switch decides the
                // minimum level rather than a fixed level from the file.
                Log.Logger = new LoggerConfiguration()
                    .ReadFrom.Configuration(config)
                    .MinimumLevel.ControlledBy(levelSwitch)
                    .CreateLogger();

                // Configuration changed? Lets reconfigure loglevel
                configChangeToken = ChangeToken.OnChange(() => config.GetReloadToken(), () => OnConfigurationChanged(config));

                log = LogManager.GetLogger(typeof(SeriLogConfiguration));

                log.Info("Logger initialized");
            }
            catch (Exception ex)
            {
                throw new Exception("Logger initialization failed.", ex);
            }
        }

        /// <summary>
        /// Reconfigures the logger level by a releaseKey.
        /// Works only for more detailed loglevel - not vice versa.
        /// </summary>
        /// <param name="releaseKey">The releaseKey. If STABLEKEY then loglevel will be set to Information, otherwise to Debug.</param>
        public static void ReconfigureLoggerMinimumLevelByReleaseKey(Guid releaseKey)
        {
            try
            {
                // Relies on levelSwitch and log having been set by InitializeSerilog.
                LogEventLevel logEventLevelToSet = LogEventLevel.Information;

                if (releaseKey != Guid.Parse(STABLEKEY))
                {
                    logEventLevelToSet = LogEventLevel.Debug;
                }

                // Lower LogEventLevel values are more detailed. With the switch at Warning, a
                // non-stable key suggests Debug, which is lower, so the switch drops to Debug.
                // With the switch at Verbose, Debug is higher and nothing changes.
                if (logEventLevelToSet < levelSwitch.MinimumLevel)
                {
                    levelSwitch.MinimumLevel = logEventLevelToSet;
                    log.Debug($"Logging level updated to {logEventLevelToSet} for releaseKey {releaseKey} (more detailed)");
                }
                else
                {
                    log.Debug($"Logging level remains at {levelSwitch.MinimumLevel} – releaseKey {releaseKey} suggested {logEventLevelToSet}, which is less detailed or equal.");
                }
            }
            catch (Exception e)
            {
                log.Error("Error: " + e.Message);
            }
        }

        /// <summary>
        /// Runs on each reload of appsettings.json. Unlike startup, a missing or invalid level
        /// leaves the switch untouched and logs a warning. A valid level is applied even when it is
        /// less detailed: Debug set by a release key returns to Warning if the file says Warning.
        /// </summary>
        private static void OnConfigurationChanged(IConfiguration configuration)
        {
            try
            {
                string? defaultLogValue = configuration["Serilog:MinimumLevel:Default"] ?? configuration["Serilog:MinimumLevel"];
                if (Enum.TryParse(defaultLogValue, ignoreCase: true, out LogEventLevel newLevel))
                {
                    if (levelSwitch.MinimumLevel != newLevel)
                    {
                        levelSwitch.MinimumLevel = newLevel;
                        // log can still be null if a reload fires before InitializeSerilog assigns
                        // it, hence the null-conditional calls.
                        log?.Info($"[Config Reload] LogLevel updated to {newLevel} via appsettings.json");
                    }
                    else
                    {
                        log?.Debug($"[Config Reload] LogLevel remains at {newLevel} — no change applied.");
                    }
                }
                else
                {
                    log?.Warn($"[Config Reload] Invalid log level in config: '{defaultLogValue}'");
                }
            }
            catch (Exception ex)
            {
                log?.Error("[Config Reload] Error during configuration reload: " + ex.Message);
            }
        }
    }
}
