// Stand-in for the YOUVI.MetroApp.Helper library, which is not available: only the members this code calls.
using Microsoft.Win32;

namespace YOUVI.MetroApp.Helper
{
    public static class MetroAppHelper
    {
        private const string PackagesKey = @"Software\Classes\Local Settings\Software\Microsoft\Windows\CurrentVersion\AppModel\Repository\Packages";

        /// <summary>
        /// Whether a Windows Store app whose package name starts with <paramref name="applicationName"/> is installed for
        /// the current user (its package is listed in the user's AppModel repository). False on other systems.
        /// </summary>
        public static bool IsWindowsStoreApplicationInstalled(string applicationName)
        {
            if (!OperatingSystem.IsWindows() || string.IsNullOrEmpty(applicationName))
            {
                return false;
            }
            using RegistryKey packages = Registry.CurrentUser.OpenSubKey(PackagesKey);
            return packages != null && packages.GetSubKeyNames().Any(n => n.StartsWith(applicationName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
