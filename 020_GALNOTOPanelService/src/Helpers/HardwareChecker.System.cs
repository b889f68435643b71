/*
 * Reads identifying strings of the machine, with every access to a property running a fresh
 * lookup. On Windows each lookup is a WMI query for one property of one class, and elsewhere it
 * reads one DMI text file. All five properties go through ReadSystemValue, which turns a failure
 * or a missing value into an empty string, so callers get neither an exception nor null.
 */
using System.Management;

namespace GALNOTO.PanelService.Helpers
{
    /// <summary>
    /// Identification of the panel PC: WMI Win32_ComputerSystem / Win32_ComputerSystemProduct on
    /// Windows, the DMI files under /sys/class/dmi/id on Linux; empty where neither is available.
    /// </summary>
    public partial class HardwareChecker
    {
        public static string SystemModel => ReadSystemValue("Win32_ComputerSystem", "Model", "product_name");
        public static string SystemVersion => ReadSystemValue("Win32_ComputerSystemProduct", "Version", "product_version");
        public static string SystemManufacturer => ReadSystemValue("Win32_ComputerSystem", "Manufacturer", "sys_vendor");
        public static string SystemFamily => ReadSystemValue("Win32_ComputerSystem", "SystemFamily", "product_family");
        public static string SystemSKU => ReadSystemValue("Win32_ComputerSystem", "SystemSKUNumber", "product_sku");

        private static string ReadSystemValue(string wmiClass, string wmiProperty, string dmiFile)
        {
            try
            {
                if (OperatingSystem.IsWindows())
                {
                    using var searcher = new ManagementObjectSearcher($"SELECT {wmiProperty} FROM {wmiClass}");
                    // Only the first instance returned is used, because the loop returns on its
                    // first pass.
                    foreach (ManagementBaseObject result in searcher.Get())
                        return result[wmiProperty]?.ToString() ?? string.Empty;
                    // Reached when the query yields no instance at all.
                    return string.Empty;
                }

                // For SystemModel this gives /sys/class/dmi/id/product_name.
                string path = Path.Combine("/sys/class/dmi/id", dmiFile);
                // Trim removes surrounding whitespace, such as the line break at the end of the
                // file.
                return File.Exists(path) ? File.ReadAllText(path).Trim() : string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
