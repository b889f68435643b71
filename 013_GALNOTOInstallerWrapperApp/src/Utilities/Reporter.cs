/*
 * Launches the external reporter tool from a Reporter subfolder beside the entry assembly, passing
 * language, app name, log and config folders, start type and a light theme as arguments; it can
 * also check whether the tool is running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace GALNOTO.InstallerWrapper.App.Utilities
{
    class Reporter
    {
        private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory log = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<Reporter>();

        public static void Start(EStartType startType = EStartType.USER, string applicationName = Constants.ApplicationName)
        {
            try
            {
                log.Info("Start Reporter tool");

                string reporterExePath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Reporter", "TaldaLor Reporter-Tool.exe");
                // Example: in a German culture with the default arguments, this string begins
                // language=de appName="Installer".
                string reporterParams = $"language={System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName} appName=\"{applicationName}\" logsPath=\"{Constants.AppLogsFolder}\" configPath=\"{Constants.CommonAppDataFolder}\" startType=\"{startType.ToString()}\"  theme=\"light\"";
                Process.Start(reporterExePath, reporterParams);
            }
            catch (Exception ex)
            {
                // Launch failures are logged and swallowed, so callers such as the crash handler
                // carry on.
                log.Error("Error on starting Reporter-Tool: ", ex);
            }
        }

        public static bool IsRunning => Process.GetProcesses().Any(p => p.ProcessName == "TaldaLor Reporter-Tool");
    }
}
