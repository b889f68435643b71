using System;
using Microsoft.Win32;

namespace TaldaLor.Common.Utils
{
    /// <summary>
    /// An installed product as Windows lists it under "Uninstall" in the registry, or the product info the REST service
    /// reports about itself.
    /// </summary>
    public class YouviProductInfo
    {
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        public string ApplicationId { get; set; }
        public string DisplayName { get; set; }
        public string DisplayVersion { get; set; }
        public string Publisher { get; set; }
        public string InstallLocation { get; set; }
        public string Version { get; set; }
        public string DotNetVersion { get; set; }
        public string LastMigrationId { get; set; }
        public bool IsOnLinux { get; set; }

        /// <summary>
        /// Finds the installed product by display name (and publisher, where one is given) in the 64-bit uninstall list,
        /// also in the 32-bit one when <paramref name="combineWith32BitDatabase"/> is set. With
        /// <paramref name="partialMatch"/> the display name only has to contain <paramref name="displayName"/>.
        /// Null when it is not installed or not on Windows.
        /// </summary>
        public static YouviProductInfo GetProductInfoFromRegistry(string displayName, string publisher, bool combineWith32BitDatabase = false, bool partialMatch = false)
        {
            if (!OperatingSystem.IsWindows() || string.IsNullOrEmpty(displayName))
            {
                return null;
            }

            RegistryView[] views = combineWith32BitDatabase
                ? new[] { RegistryView.Registry64, RegistryView.Registry32 }
                : new[] { RegistryView.Registry64 };
            foreach (RegistryView view in views)
            {
                using RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view);
                using RegistryKey uninstall = baseKey.OpenSubKey(UninstallKey);
                if (uninstall == null)
                {
                    continue;
                }
                foreach (string name in uninstall.GetSubKeyNames())
                {
                    using RegistryKey product = uninstall.OpenSubKey(name);
                    string productName = product?.GetValue("DisplayName") as string;
                    string productPublisher = product?.GetValue("Publisher") as string;
                    if (productName == null)
                    {
                        continue;
                    }
                    bool nameMatches = partialMatch
                        ? productName.Contains(displayName, StringComparison.OrdinalIgnoreCase)
                        : string.Equals(productName, displayName, StringComparison.OrdinalIgnoreCase);
                    bool publisherMatches = string.IsNullOrEmpty(publisher)
                        || string.Equals(productPublisher, publisher, StringComparison.OrdinalIgnoreCase);
                    if (nameMatches && publisherMatches)
                    {
                        return new YouviProductInfo
                        {
                            ApplicationId = name,
                            DisplayName = productName,
                            DisplayVersion = product.GetValue("DisplayVersion") as string,
                            Publisher = productPublisher,
                            InstallLocation = product.GetValue("InstallLocation") as string,
                        };
                    }
                }
            }
            return null;
        }
    }
}
