namespace TaldaLor.SystemConfiguration.App
{
    /// <summary>
    /// Values the app's services share (the same system user as the Reporter's TaldaLor.Reporter.Constants).
    /// </summary>
    internal static class Constants
    {
        public static readonly string SystemUserUsername = "system_user";

        public static readonly string SystemUserPassword = "<system-user-password>";

        /// <summary>Period of the service manager's heartbeat check, in milliseconds.</summary>
        public const int ServiceManagersHeartbeatInterval = 60 * 1000;

        public static readonly string CommonAppDataFolder = System.IO.Path.Combine(
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "TaldaLor System Configuration");
    }
}
