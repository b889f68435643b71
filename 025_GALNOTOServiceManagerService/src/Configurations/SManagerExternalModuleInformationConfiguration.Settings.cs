namespace GALNOTO.ServiceManager.Service.Configurations
{
    /// <summary>
    /// Where the Linux service script and the installed services are found.
    /// </summary>
    internal partial class SManagerExternalModuleInformationConfiguration
    {
        /// <summary>Shell that runs the service script.</summary>
        public const string BashScriptFile = "/bin/bash";

        /// <summary>Folder of the script, relative to the service manager's own folder.</summary>
        public const string ScriptFilePath = "Scripts";

        public const string ScriptName = "youvi-service.sh";

        /// <summary>Script messages on stderr that start with this still count as success.</summary>
        public const string OnlyErrorMessagesAreAllowed = "INFO:";

        public const int WaitingTimeForSurantApplicationInSeconds = 30;

        /// <summary>Folder that holds one folder per installed service (YOUVI_INSTALL_DIR, else /opt/youvi).</summary>
        public static readonly string YoUVIInstallationDirectoryLinux = Environment.GetEnvironmentVariable("YOUVI_INSTALL_DIR") ?? "/opt/youvi";
    }
}
