/*
 * Holds fixed names and paths shared across the installer: the default application name passed to
 * the reporter tool, license and quick-start resource names, folders under the machine-wide
 * application-data directory, and string arrays of display-name fragments for installed products.
 */
using Microsoft.Win32;
using System;
using System.IO;

namespace GALNOTO.InstallerWrapper.App
{
    public static class Constants
    {
        /// <summary>
        /// Default applicationName for Reporter.Start.
        /// </summary>
        public const string ApplicationName = "Installer";

        public const string Licence_en = @"GALNOTO.InstallerWrapper.App.license_en.rtf";

        public const string Licence_de = @"GALNOTO.InstallerWrapper.App.license_de.rtf";

        public const string Quickstart = @"Resources\Help\GALNOTO_Quickstart.pdf";

        public const string TaldaLorPublisherName = "TaldaLor";

        /// <summary>
        /// Resolved once, when the class is first used; Reporter passes it as the configuration
        /// path.
        /// </summary>
        public static readonly string CommonAppDataFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                @"GALNOTO OS Installer");

        public static readonly string AppLogsFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                @"GALNOTO OS Installer\logs");

        /// <summary>
        /// NavigationService reads this file when it is constructed; a readable, non-null
        /// registration there skips the registration page.
        /// </summary>
        public static readonly string RegistrationData = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                @"GALNOTO OS Installer\registrationData.json");

        public static readonly string KNXFalconFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                @"KNX\Falcon"
                );

        public static readonly string[] TaldaLorIPRouterDisplayNameMatch = new string[] { "Router" };

        public static readonly string[] TaldaLorMonitorDisplayNameMatch = new string[] { "Monitor" };

        public static readonly string[] TaldaLorIoTBridgeDisplayNameMatch = new string[] { "IoT Bridge" };

        public static readonly string[] TaldaLorLogicUIDisplayNameMatch = new string[] { "Logic" };

        /// <summary>
        /// Holds two alternatives, unlike the single-entry arrays above.
        /// </summary>
        public static readonly string[] TaldaLorOSDisplayNameMatch = new string[] { "GALNOTO OS", "GALNOTO v" };

        public static readonly string[] TaldaLorClientDisplayNameMatch = new string[] { "GALNOTO Panel" };
    }
}
