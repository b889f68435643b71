/*
 * Collects log files on Linux: the newest files from each service folder's log directory, a MySQL
 * server log, system information files written by a bash script, and the updater logs. GetLogs
 * chains these sources. The MySQL, system information and updater lookups run when GetLogs is
 * called, while the per-service folders are read only when the result is enumerated. Missing
 * directories give empty results, and errors in the MySQL and system information steps are logged
 * rather than thrown.
 */
using System.Diagnostics;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.ServiceManager.Service.Configurations;
using GALNOTO.ServiceManager.Service.Helper;

namespace GALNOTO.ServiceManager.Service.Services.Logs
{
    public class LogsServiceLinux : ILogsService
    {
        #region Properties
        private static readonly LogManagerFactory log = LogManager.GetLogger<LogsServiceLinux>();
        /// <summary>
        /// Both paths are read from configuration when the instance is created, not on each call.
        /// </summary>
        private string youviInstallationDirectory = SManagerExternalModuleInformationConfiguration.YoUVIInstallationDirectoryLinux;
        private string systemInfoScriptPath = SystemInformationConfiguration.SystemInfoScriptPath;
        #endregion

        #region Methods
        /// <summary>
        /// Runs the system info script into the info folder, then adds the OS info files only if
        /// the script reported success. The script's own log files are added in every run that
        /// reaches that step. Any exception, including one rethrown by CreateSystemInfoLogs, is
        /// logged, and the files collected so far are returned.
        /// </summary>
        private IEnumerable<FileInfo> GetSystemInfoAndLogs()
        {
            List<FileInfo> systemInformationLogFiles = new List<FileInfo>();
            var infoFolderPath = SystemInformationConfiguration.InfoFolderPath;

            try
            {
                log.Info($"GetSystemInfoAndLogs");
                var filecreationResult = CreateSystemInfoLogs(infoFolderPath);

                if (filecreationResult)
                {
                    log.Info($"GetSystemInfoAndLogs - Generate Files Gedan.");
                    // The configured file name is used as a search pattern, so it may match
                    // several files or none.
                    var logFiles = Directory.GetFiles(infoFolderPath, SystemInformationConfiguration.OsInfoFileName);
                    foreach (var logFile in logFiles)
                    {
                        systemInformationLogFiles.Add(new FileInfo(logFile));
                    }
                }

                log.Info($"GetSystemInfoAndLogs - add System File Log");

                var scriptLogFiles = Directory.GetFiles(infoFolderPath, SystemInformationConfiguration.OsInfoFileLogName);
                foreach (var logFile in scriptLogFiles)
                {
                    systemInformationLogFiles.Add(new FileInfo(logFile));
                }
            }
            catch (Exception ex)
            {
                log.Error("Error Processing GetSystemInfoAndLogs", ex);
            }

            return systemInformationLogFiles;
        }

        #region Create SystemInfo try/catch
        /// <summary>
        /// Starts bash with the script path and the quoted folder path and reads all of its
        /// standard output. The run counts as successful only when the trimmed output ends with the
        /// fixed marker string. Failures to start or read are logged and rethrown to
        /// GetSystemInfoAndLogs.
        /// </summary>
        private bool CreateSystemInfoLogs(string folderPath)
        {
            string output = "";
            bool SystemScriptOutput = false;
            StreamReader outputReader = null;
            var process = new Process();

            process.StartInfo = new ProcessStartInfo
            {
                FileName = "/bin/bash",
                Arguments = $"{systemInfoScriptPath} \"{folderPath}\"",
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true
            };


            try
            {
                process.Start();
                outputReader = process.StandardOutput;
                // ReadToEnd blocks until the script closes its standard output, so the marker
                // check below sees the complete output.
                output = outputReader.ReadToEnd();
                log.Info($"GetSystemInfoAndLogs: {output}");
                SystemScriptOutput = output.TrimEnd().EndsWith("Acf3iJtzPqsUkR6D9NMdOKGx");
                // Kill with true ends the bash process together with any child processes before
                // the wait.
                process.Kill(true);
                process.WaitForExit();
                return SystemScriptOutput;
            }
            catch (Exception ex)
            {
                log.Warn($"{ex.Message}", ex);
                throw;
            }
            finally
            {
                // The reader is closed in finally so the redirected stream is released whether the
                // script succeeded or threw.
                if (outputReader != null)
                {
                    outputReader.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds installation directory / service folder / log folder name. For example, folder
        /// "svc" gives &lt;install&gt;/svc/&lt;log folder&gt;.
        /// </summary>
        private IEnumerable<FileInfo> GetLatestLogFilesByService(string serviceFolderName)
        {
            var logsDirectoryPath = Path.Combine(youviInstallationDirectory, serviceFolderName, LogsConstants.LogFolderName);
            return GetLatestLogFiles(logsDirectoryPath);
        }

        private IEnumerable<FileInfo> GetUpdaterLogs()
        {
            var logsDirectoryPath = LogsConstants.UpdaterLogFolderPathLinux;
            return GetLatestLogFiles(logsDirectoryPath);
        }

        /// <summary>
        /// Returns at most six files, newest creation time first. A missing directory gives an
        /// empty array instead of an exception. CreateDirectory here only returns a DirectoryInfo
        /// for the already existing folder. The sorting runs only when the result is enumerated.
        /// </summary>
        private IEnumerable<FileInfo> GetLatestLogFiles(string logsDirectoryPath)
        {
            log.Info($"GetLatestLogFiles: {logsDirectoryPath}");

            if (!Directory.Exists(logsDirectoryPath))
            {
                log.Warn("GetLatestLogFiles: Did not find directory");
                return new FileInfo[0];
            }

            var logsDirectory = Directory.CreateDirectory(logsDirectoryPath);

            return logsDirectory.EnumerateFiles()
                    .OrderByDescending(file => file.CreationTime)
                    .Where(x => x != null)
                    .Take(6);

        }

        /// <summary>
        /// Adds only the first file matching the configured name pattern. A missing folder or any
        /// error gives an empty list.
        /// </summary>
        private IEnumerable<FileInfo> GetMySQLServerLog()
        {
            List<FileInfo> fileInfos = new List<FileInfo>();
            var directoryPath = LogsConstants.MySQLServerLogFolder;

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

        #endregion

        #region Interface Methodes
        public void ClearLogs()
        {
            //implementation is not needed here 
        }
        /// <summary>
        /// The per-service sequence is lazy, so those folders are read only when the caller
        /// enumerates it. The other three sources are evaluated right away as arguments to Concat,
        /// which means the system info script runs during this call.
        /// </summary>
        public IEnumerable<FileInfo> GetLogs()
        {
            return LinuxServiceFolderHelper.ServiceFolders.Values
                .SelectMany(GetLatestLogFilesByService)
                .Concat(GetMySQLServerLog())
                .Concat(GetSystemInfoAndLogs())
                .Concat(GetUpdaterLogs());
        }
        #endregion Methods
    }
}
