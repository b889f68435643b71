/*
 * Holds fixed and computed log locations. The constants are compiled in, while the static readonly
 * paths are computed once, on first use of their class, from the machine's temp folder, program
 * folder, ProgramData folder or operating system.
 */
namespace GALNOTO.ServiceManager.Service.Services.Logs
{
    /// <summary>
    /// Log locations that the logs services collect from.
    /// </summary>
    public static class LogsConstants
    {
        public const string LogFolderName = "logs";

        public const string UpdaterLogFolderPathLinux = "/var/log/youvi-updater";
        public static readonly string UpdaterLogFolderPathWindows = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "YOUVI Updater", "logs");

        /// <summary>
        /// This is a relative path on Windows and the absolute /var/log/mysql elsewhere.
        /// </summary>
        public static readonly string MySQLServerLogFolder = OperatingSystem.IsWindows() ? Path.Combine("YOUVI - Database Service", "MySQLServer", "data") : "/var/log/mysql";
        public const string MySQLServerLogFileName = "*.err";

        /// <summary>
        /// This path ends with a directory separator, for example /tmp/YouviEventLogs/ when the
        /// temp path is /tmp/, unlike TemporaryLogsFolder, which has none.
        /// </summary>
        public static readonly string EventLogsFolder = Path.Combine(Path.GetTempPath(), "YouviEventLogs") + Path.DirectorySeparatorChar;
        public const string EventLogsSearchPattern = "*.csv";
        public static readonly string TemporaryLogsFolder = Path.Combine(Path.GetTempPath(), "YouviLogs");
        public const string TemporaryLogsSearchPattern = "*.*";
        public const string Application = "Application";
        public const string System = "System";

        /// <summary>
        /// This is the registry view that 64-bit Windows uses for the uninstall entries of 32-bit
        /// programs.
        /// </summary>
        public const string RegistryKey_UninstallPath = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
        public const string Display_Name = "YOUVI";
    }

    /// <summary>
    /// The system information script that the Linux logs service runs before zipping.
    /// </summary>
    public static class SystemInformationConfiguration
    {
        /// <summary>
        /// The path is resolved from AppContext.BaseDirectory rather than the working directory, so
        /// it follows the program's own folder wherever the process was started.
        /// </summary>
        public static readonly string SystemInfoScriptPath = Path.Combine(AppContext.BaseDirectory, "Scripts", "system-info.sh");
        public static readonly string InfoFolderPath = Path.Combine(Path.GetTempPath(), "youvi-system-info");
        public const string OsInfoFileName = "os-info.txt";
        public const string OsInfoFileLogName = "system-info.log";
    }
}
