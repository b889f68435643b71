/*
 * Collects log files on Windows. It gathers the newest files from each listed service's log folder
 * under the installation directory, which is read from the registry and cached. It adds a MySQL
 * server log, Application and System event logs freshly exported as CSV files, and the updater
 * logs. GetLogs chains these sources. The event log export and the MySQL and updater lookups run
 * during the call, while the per-service folders are read when the result is enumerated. ClearLogs
 * removes the exported event logs and the temporary log files.
 */
using System.Diagnostics.Eventing.Reader;
using System.Globalization;
using GALNOTO.MessageBus.Common.Helpers;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Common.Utils;
using System.Runtime.Versioning;

namespace GALNOTO.ServiceManager.Service.Services.Logs
{
    [SupportedOSPlatform("windows")]
    public class LogsServiceWindows : ILogsService
    {
        #region Properties
        private static readonly LogManagerFactory log = LogManager.GetLogger<LogsServiceWindows>();
        /// <summary>
        /// Holds the cached installation directory. It stays null until a registry lookup returns a
        /// value; see YouviInstallationDirectory.
        /// </summary>
        private string youviInstallationDirectory;
        /// <summary>
        /// Each name is also the folder under the installation directory whose log folder is read.
        /// The updater entry is the exception and is redirected in GetLatestLogFiles.
        /// </summary>
        private static readonly string[] serviceNames =
        {
            "YOUVIMessageBus",
            "YOUVIKafkaCore",
            "YOUVIControlCenter",
            "YOUVIDataCollector",
            "YOUVIApplicationSelector",
            "YOUVIServiceManager",
            "YOUVILighthouse",
            "YOUVIStateMachineJob",
            "YOUVUIUpdater"
        };
        #endregion Properties

        #region Methods
        /// <summary>
        /// The installation directory is read from the registry on first use. If no product entry
        /// is found an empty path is used, and Path.Combine then builds paths relative to the working
        /// directory.
        /// </summary>
        public IEnumerable<FileInfo> GetLogs()
        {
            // Reading the property here triggers the registry lookup before any path is built.
            log.Info($"Read Logs at {YouviInstallationDirectory}");

            return serviceNames
                .SelectMany(GetLatestLogFiles)
                .Concat(GetMySQLServerLog())
                .Concat(GenerateEventLogs())
                .Concat(GetUpdaterLogFiles());
        }
        private IEnumerable<FileInfo> GetLatestLogFiles(string serviceName)
        {
            var logsDirectoryPath = Path.Combine(YouviInstallationDirectory, serviceName, LogsConstants.LogFolderName);
            // This entry has no folder of its own. Its logs are read from the log folder nested
            // under the service manager's Service folder.
            if (serviceName == "YOUVUIUpdater")
            {
                logsDirectoryPath = Path.Combine(YouviInstallationDirectory, "YouviServiceManager", "YouviServiceManager.Service", LogsConstants.LogFolderName);
            }

            log.Info($"GetLatestLogFiles: {logsDirectoryPath}");

            if (!Directory.Exists(logsDirectoryPath))
            {
                log.Warn("GetLatestLogFiles: Did not find directory");
                return new FileInfo[0];
            }

            // CreateDirectory only returns a DirectoryInfo here, because the folder was just
            // confirmed to exist.
            var logsDirectory = Directory.CreateDirectory(logsDirectoryPath);

            // Takes at most six files, newest creation time first, and sorts them only when the
            // result is enumerated.
            return logsDirectory.EnumerateFiles()
                    .OrderByDescending(file => file.CreationTime)
                    .Where(x => x != null)
                    .Take(6);
        }

        /// <summary>
        /// Applies the same newest-six rule, but to an absolute folder from LogsConstants rather
        /// than one under the installation directory.
        /// </summary>
        private IEnumerable<FileInfo> GetUpdaterLogFiles()
        {
            var logsDirectoryPath = LogsConstants.UpdaterLogFolderPathWindows;
            log.Info($"GetUpdaterLogFiles: {logsDirectoryPath}");

            if (!Directory.Exists(logsDirectoryPath))
            {
                log.Warn("GetUpdaterLogFiles: Did not find directory");
                return new FileInfo[0];
            }

            var logsDirectory = Directory.CreateDirectory(logsDirectoryPath);

            return logsDirectory.EnumerateFiles()
                    .OrderByDescending(file => file.CreationTime)
                    .Where(x => x != null)
                    .Take(6);

        }

        private IEnumerable<FileInfo> GetMySQLServerLog()
        {

            List<FileInfo> fileInfos = new List<FileInfo>();
            // Unlike the Linux variant, the MySQL log folder is taken relative to the installation
            // directory. It becomes relative to the working directory when no installation
            // directory was found.
            var directoryPath = Path.Combine(YouviInstallationDirectory, LogsConstants.MySQLServerLogFolder);

            try
            {
                if (Directory.Exists(directoryPath))
                {
                    var file = Directory.GetFiles(directoryPath, LogsConstants.MySQLServerLogFileName).FirstOrDefault();
                    if (file != null)
                    {
                        fileInfos.Add(new FileInfo(file));
                    }
                }
            }
            catch (Exception ex)
            {
                log.Warn("Error Processing GetMySQLServerLog", ex);
            }

            return fileInfos;
        }

        /// <summary>
        /// Exports the full Application and System event logs (query "*") into CSV files named with
        /// the current timestamp, for example Application-&lt;suffix&gt;.csv. Both FileInfos are
        /// added only after both exports succeed. If either export fails, the list is empty,
        /// although a file already written stays in the folder until ClearLogs.
        /// </summary>
        private IEnumerable<FileInfo> GenerateEventLogs()
        {
            List<FileInfo> fileInfos = new List<FileInfo>();
            string suffix = Utility.GetCurrentTimeTimestamp100u();
            // The folder is joined by plain string concatenation, so it must end with a path
            // separator for the file to land inside it.
            string applicationEventLogFilePath = LogsConstants.EventLogsFolder + "Application-" + suffix + ".csv";
            string systemEventLogFilePath = LogsConstants.EventLogsFolder + "System-" + suffix + ".csv";

            try
            {
                Directory.CreateDirectory(LogsConstants.EventLogsFolder);

                using (var logSession = new EventLogSession())
                {
                    // With tolerateQueryErrors set to false, a query error throws and is caught
                    // below. Messages are rendered in en-US when that culture exists.
                    logSession.ExportLogAndMessages(LogsConstants.Application, PathType.LogName, "*", applicationEventLogFilePath, false, TryGetCulture("en-US"));
                }

                using (var logSession = new EventLogSession())
                {
                    logSession.ExportLogAndMessages(LogsConstants.System, PathType.LogName, "*", systemEventLogFilePath, false, TryGetCulture("en-US"));
                }

                fileInfos.Add(new FileInfo(applicationEventLogFilePath));
                fileInfos.Add(new FileInfo(systemEventLogFilePath));
            }
            catch (Exception ex)
            {
                log.Warn("Error Processing GenerateEventLogs", ex);
            }

            return fileInfos;
        }

        /// <summary>
        /// Falls back to the current culture when the requested culture cannot be found.
        /// </summary>
        private CultureInfo TryGetCulture(string cultureCode)
        {
            try
            {
                return CultureInfo.GetCultureInfo(cultureCode);
            }
            catch (CultureNotFoundException)
            {
                return CultureInfo.CurrentCulture;
            }
        }

        /// <summary>
        /// A found directory is cached. When the lookup returns null, the field stays null, so
        /// every later access queries the registry again and gets an empty string.
        /// </summary>
        private string YouviInstallationDirectory
        {
            get
            {
                return youviInstallationDirectory ?? (youviInstallationDirectory = GetYouviInstallationDirectory()) ?? string.Empty;
            }
        }

        private string GetYouviInstallationDirectory()
        {
            // Use 64 bit uninstall registry without query WOW6432Node.
            var youviProductInfo = YouviProductInfo.GetProductInfoFromRegistry(LogsConstants.RegistryKey_UninstallPath, LogsConstants.Display_Name, true, false);
            if (youviProductInfo == null)
            {
                return null;
            }

            return youviProductInfo.InstallLocation;
        }
        #endregion Methods

        #region Interface Methodes
        /// <summary>
        /// Deletes only files matching the configured patterns in the event log and temporary
        /// folders. Missing folders are skipped, and a File.Delete failure propagates to the
        /// caller.
        /// </summary>
        public void ClearLogs()
        {
            string eventLogsFolder = LogsConstants.EventLogsFolder;
            string temporaryLogsFolder = LogsConstants.TemporaryLogsFolder;

            if (Directory.Exists(eventLogsFolder))
            {
                foreach (var file in Directory.GetFiles(eventLogsFolder, LogsConstants.EventLogsSearchPattern))
                {
                    File.Delete(file);
                }
            }

            if (Directory.Exists(temporaryLogsFolder))
            {
                foreach (var file in Directory.GetFiles(temporaryLogsFolder, LogsConstants.TemporaryLogsSearchPattern))
                {
                    File.Delete(file);
                }
            }
        }
        #endregion
    }
}
