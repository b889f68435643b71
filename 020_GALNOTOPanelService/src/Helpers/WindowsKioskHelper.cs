using Microsoft.Win32;

namespace GALNOTO.PanelService.Helpers
{
    /// <summary>
    /// Kiosk mode of the panel PC: the visu replaces the Windows shell of the panel user
    /// (Winlogon "Shell" value of the current user). Only on Windows; elsewhere it is not supported.
    /// </summary>
    public static class WindowsKioskHelper
    {
        private const string WinlogonKey = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon";
        private const string ShellValue = "Shell";
        private const string VisuExecutable = "GALNOTO.Visu.exe";

        public static bool IsKioskModeSupported()
        {
            return OperatingSystem.IsWindows() && File.Exists(VisuPath());
        }

        public static bool IsKioskModeActive()
        {
            if (!OperatingSystem.IsWindows())
                return false;

            using RegistryKey key = Registry.CurrentUser.OpenSubKey(WinlogonKey);
            return key?.GetValue(ShellValue) is string shell && shell.EndsWith(VisuExecutable, StringComparison.OrdinalIgnoreCase);
        }

        public static void SetKioskMode(bool active)
        {
            if (!IsKioskModeSupported())
                throw new PlatformNotSupportedException("Kiosk mode is not supported on this system");

            using RegistryKey key = Registry.CurrentUser.CreateSubKey(WinlogonKey);
            if (active)
                key.SetValue(ShellValue, VisuPath());
            else
                key.DeleteValue(ShellValue, false);
        }

        private static string VisuPath()
        {
            return Path.Combine(AppContext.BaseDirectory, "..", "Visu", VisuExecutable);
        }
    }
}
