/*
 * Collects facts about the host machine from WMI and from the registry and returns them as strings
 * or rounded numbers. Each WMI-backed member runs its own query on every call and caches nothing,
 * so calls can be made in any order. The registry reader fills the internal version fields, which
 * hold null until it runs. Most public methods catch exceptions, log them through the shared
 * logger and return a fallback value. GetBiosInformation and GetInstalledSoftware catch nothing,
 * so their failures reach the caller.
 */
using System.Management;
using Microsoft.Win32;
using TaldaLor.Common.Utils.CommonLogging;
using Serilog;
using GALNOTO.PanelService.Models;

namespace GALNOTO.PanelService.Helpers
{
    public partial class HardwareChecker
    {
        /// <summary>
        /// The device-type flags have private setters, so only code inside this class can set them.
        /// </summary>
        public static bool IsControlPro { get; private set; }
        public static bool IsControlMini { get; private set; }
        public static bool IsControlMicro { get; private set; }
        public static bool IsControl12 { get; private set; }
        public static bool IsControl16 { get; private set; }
        public static bool IsOtherDevice
        {
            get
            {
                // True only when none of the five flags is set; nothing stops more than one flag
                // from being true at the same time.
                return !IsControlPro && !IsControlMini && !IsControlMicro && !IsControl12 && !IsControl16;
            }
        }

        /// <summary>
        /// Nullable logger shared by every method. Some calls use '?.' and others use '!', so the
        /// error paths assume it was created.
        /// </summary>
        private static readonly LogManagerFactory? Log = LogManager.GetLogger<HardwareChecker>();

        private static readonly string[]? SoftwareKeysForControlMicro;
        private static readonly string[]? SoftwareKeysForControlMini;
        private static readonly string[]? SoftwareKeysForControlPro;
        private static readonly string[]? SoftwareKeysForControl12;
        private static readonly string? ControlowareKey;
        private static readonly string? FullKeyString;
        private static readonly string? LimitedKeyString;
        private static readonly string? SuiteKeyString;
        private static readonly string? WinNTKey;

        /// <summary>
        /// Filled by GetInstalledSoftware from the matching registry subkey. They stay null until
        /// it runs, and stay unchanged when no subkey matches.
        /// </summary>
        internal static string? ProductName;
        internal static string? DisplayVersion;
        internal static string? CurrentBuild;
        internal static string? CurrentBuildNumber;
        internal static string? BuildLabEx;

        private static List<string>? InstalledSoftware;
        private static List<string>? InstalledLicenses;
        private static List<string>? GlobalSoftwareKeys;

        /// <summary>
        /// Returns the BIOS information of the device
        /// </summary>
        /// <returns>The BIOS information as a string.</returns>
        public static string GetBiosInformation
        {
            get
            {
                // Each interpolation calls GetManagementObjectString, so one read of this property
                // runs five separate Win32_OperatingSystem queries. Exceptions from those queries
                // are not caught here.
                return $"Manufactorer: {GetManagementObjectString("Manufacturer")}, " +
                       $"InstallDate: {GetManagementObjectString("InstallDate")}, " +
                       $"ProductSerialNumber: {GetManagementObjectString("ProductSerialNumber")}, " +
                       $"ComputerName: {GetManagementObjectString("Name")}, " +
                       $"OSArchitecture: {GetManagementObjectString("OSArchitecture")}";
            }
        }

        /// <summary>
        /// Returns the text of the first Win32_OperatingSystem instance whose property is non-null
        /// and non-empty, or string.Empty when no instance has one. It has no catch, so query or
        /// property errors reach the caller.
        /// </summary>
        private static string GetManagementObjectString(string key)
        {
            using ManagementObjectSearcher searcher = new ManagementObjectSearcher($"SELECT * FROM Win32_OperatingSystem");
            using ManagementObjectCollection results = searcher.Get();

            foreach (ManagementBaseObject result in results)
            {
                // Disposes each returned object after reading it, including the one that triggers
                // the early return.
                using (result)
                {
                    var value = result[key];

                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                    {
                        return value.ToString()!;
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads the Windows version values from the registry.
        /// </summary>
        private static void GetInstalledSoftware()
        {
            string[] subkeys;
            int subkeyCounter;

            RegistryKey? key = null;

            try
            {
                // This reads a subkey below the Windows NT CurrentVersion key, not the
                // CurrentVersion values themselves. OpenSubKey yields null when the key is absent,
                // and the '!' then lets GetSubKeyNames throw. With no catch, that exception
                // propagates after the finally block.
                key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion");
                subkeys = key!.GetSubKeyNames();
                subkeyCounter = 0;

                for (; subkeyCounter < subkeys.Length; subkeyCounter++)
                {
                    var subkey = subkeys[subkeyCounter];

                    // The == comparison is ordinal and case-sensitive, so only a subkey named
                    // exactly this is read. A differently cased name is skipped even though
                    // registry names are case-insensitive.
                    if (subkey == "CONTROLOWARE")
                    {
                        using RegistryKey? subKey = key.OpenSubKey(subkey);

                        // A value missing from the subkey becomes string.Empty rather than null,
                        // so callers can tell "not read yet" (null) from "not present" (empty).
                        ProductName = GetRegistryKeyStringValue(subKey!, nameof(ProductName));
                        DisplayVersion = GetRegistryKeyStringValue(subKey!, nameof(DisplayVersion));
                        CurrentBuild = GetRegistryKeyStringValue(subKey!, nameof(CurrentBuild));
                        CurrentBuildNumber = GetRegistryKeyStringValue(subKey!, nameof(CurrentBuildNumber));
                        BuildLabEx = GetRegistryKeyStringValue(subKey!, nameof(BuildLabEx));
                    }
                }
            }
            finally
            {
                // Runs on success and on failure, so the opened key is always released.
                key?.Dispose();
            }
        }

        private static string GetRegistryKeyStringValue(RegistryKey registryKey, string key)
        {
            var keyValue = registryKey.GetValue(key);

            // Logs every lookup at Info, including missing values, which print as an empty value
            // after the colon.
            Log?.Info($"Key '{key}': {(keyValue != null ? keyValue.ToString() : null)}");

            if (keyValue != null)
            {
                // Non-string registry data is turned into text by ToString; for example, a DWORD
                // comes back as its decimal digits.
                return keyValue.ToString()!;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Retrieves the client's Windows version.
        /// </summary>
        /// <returns>The client's Windows version.</returns>
        public static string GetClientWindowsVersion()
        {
            var query = "select * from Win32_OperatingSystem";

            try
            {
                using var searcher = new ManagementObjectSearcher(query);
                using var results = searcher.Get();
                using var matchEnum = results.GetEnumerator();

                // Returns the Caption of the first instance that has one.
                while (matchEnum.MoveNext())
                {
                    var managementObject = (ManagementObject)matchEnum.Current;

                    if (managementObject["Caption"] != null)
                    {
                        return managementObject["Caption"].ToString()!;
                    }
                }
            }
            catch (ManagementException mex)
            {
                Log!.Error("An error occurred while querying for ManagementObjects.", mex);
            }
            catch (Exception ex)
            {
                Log!.Error($"An error occurred GetClientWindowsVersion().", ex);
            }

            // Reached both after an exception and when no instance had a Caption, so "Error"
            // covers both cases.
            return "Error";
        }

        /// <summary>
        /// Retrieves the client's free disk space.
        /// </summary>
        /// <returns>The client's free disk space.</returns>
        public static double GetClientFreeDiskSpace()
        {
            double diskSpace = 0.0;

            try
            {
                // DriveType 3 limits the query to local fixed disks and excludes removable,
                // network and optical drives.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Size, FreeSpace FROM Win32_LogicalDisk WHERE DriveType = 3");

                using var diskCollection = searcher.Get().GetEnumerator();

                // Each pass overwrites diskSpace, so the result is the free space of the last disk
                // enumerated, not a total over all disks.
                while (diskCollection.MoveNext())
                {
                    var value = (ManagementObject)diskCollection.Current!;
                    // Converts bytes to GiB. For example, 53687091200 / 1073741824 = 50.0. The
                    // divisor 1073741824 still fits in an int, and the double dividend makes this
                    // a floating-point division.
                    diskSpace = Convert.ToDouble(value["FreeSpace"]) / (1024 * 1024 * 1024);
                }

                return Math.Round(diskSpace, 2);
            }
            catch (Exception ex)
            {
                Log!.Error("An error occurred in " + nameof(GetClientFreeDiskSpace), ex);
                // Returns whatever was computed before the failure, unrounded, or 0.0 if nothing
                // was computed.
                return diskSpace;
            }
        }

        /// <summary>
        /// Retrieves the client's performance score.
        /// </summary>
        /// <param name="scoreType">The type of performance score to retrieve.</param>
        /// <returns>The client's performance score.</returns>
        public static double GetClientPerformanceScore(EPerformanceScoreType scoreType)
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT DiskScore, GraphicsScore, MemoryScore, ProcessorScore FROM Win32_WinSAT");

                using var performanceCollection = searcher.Get().GetEnumerator();

                while (performanceCollection.MoveNext())
                {
                    var value = (ManagementObject)performanceCollection.Current!;

                    double score = scoreType switch
                    {
                        EPerformanceScoreType.CPU => Convert.ToDouble(value["ProcessorScore"]),
                        EPerformanceScoreType.Memory => Convert.ToDouble(value["MemoryScore"]),
                        EPerformanceScoreType.Graphics => Convert.ToDouble(value["GraphicsScore"]),
                        EPerformanceScoreType.Disk => Convert.ToDouble(value["DiskScore"]),
                        EPerformanceScoreType.Average => (Convert.ToDouble(value["ProcessorScore"]) + Convert.ToDouble(value["MemoryScore"]) + Convert.ToDouble(value["GraphicsScore"]) + Convert.ToDouble(value["DiskScore"])) / 4,
                        _ => 0.0,
                    };

                    // Only the first WinSAT instance is used. The value is rounded to two
                    // decimals.
                    return Math.Round(score, 2);
                }
            }
            catch (Exception ex)
            {
                Log!.Error("An error occurred in " + nameof(GetClientPerformanceScore), ex);
            }

            // Also returned when the query yields no instance or the enum value is unrecognised,
            // so 0.0 cannot be told apart from a failure.
            return 0.0;
        }

        /// <summary>
        /// Gets the motherboard information based on the specified information type.
        /// </summary>
        /// <param name="infoType">The type of information to retrieve. (0 = manufacturer, 1 = product)</param>
        /// <returns>The motherboard information as a string.</returns>
        public static string GetMotherboardInformation(EMotherboardInfoType infoType)
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Manufacturer, Product FROM Win32_BaseBoard");

                using var motherboardCollection = searcher.Get().GetEnumerator();

                // Only the first Win32_BaseBoard instance is read, because every branch returns on
                // the first pass.
                while (motherboardCollection.MoveNext())
                {
                    var value = (ManagementObject)motherboardCollection.Current!;

                    string information;

                    if (infoType == EMotherboardInfoType.Manufacturer)
                    {
                        // A null property makes ToString throw here. The catch below logs that,
                        // and the method then returns string.Empty.
                        information = value["Manufacturer"].ToString()!;
                    }
                    else if (infoType == EMotherboardInfoType.Model)
                    {
                        // The Model option is read from WMI's Product property.
                        information = value["Product"].ToString()!;
                    }
                    else
                    {
                        information = string.Empty;
                    }

                    return information;
                }
            }
            catch (Exception ex)
            {
                Log!.Error("An error occurred in " + nameof(GetMotherboardInformation), ex);
            }

            return string.Empty;
        }
    }
}
