using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Management;
using Microsoft.Win32;
using System.Linq;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Helpers
{
    /// <summary>
    /// Identifies the control unit hardware from BIOS and registry data; the results are held in
    /// static properties shared by the whole process.
    /// </summary>
    public class HardwareChecker
    {
        private static readonly LogManagerFactory log = new LogManagerFactory();
        private static readonly string[] ControlProBiosDescription = new string[] { "D-3.21", "M-D3.1" };
        private static readonly string[] ControlProBiosVersion = new string[] { "086.232.00.00.0000", "086.227.00.00.0000" };
        private static readonly string[] ControlProBiosMajorMinorVersion = new string[] { "3.21", "D3.1" };
        private static readonly string[] ControlProBiosManufacturer = new string[] { "Phytec GmbH", "PHYTEC GmbH" };
        private static readonly string ControlMiniBiosDescription = "phyCORE-iMX6 Ultra Lite sector 0:3.25";
        private static readonly string ControlMiniBiosVersion = "086.250.00.00.0000";
        private static readonly string ControlMiniBiosMajorVersion = "3";
        private static readonly string ControlMiniBiosMinorVersion = "25";
        private static readonly string ControlMiniBiosManufacturer = "Phytec Messtechnik GmbH";
        // If the SKU (e.g. "A10195,A10195") begins with one of this values, DIP switch 3, which activates
        // the HTG, is off. In this case, the module is a HAS, because it does not provide an HTC interface.
        private static readonly string[] HASProduct = new[] { "A10201", "A10202", "A10203", "A10204", "A10205" };

        /// <summary>
        /// The hardware SKUs of the GALNOTO Micro CU variant (when DIP switch 3 is off)
        /// </summary>
        private static List<string> HardwareMicroSKUs = new List<string> { "A10204" };

        /// <summary>
        /// The hardware SKUs of the GALNOTO(TM) Control 1.2 CU (when DIP switch 3 is on)
        /// </summary>
        private static List<string> HardwareControl12SKUs = new List<string> { "A10203" };

        /// <summary>
        /// The hardware SKUs of the TaldaLor(R) Control 1.6 CU (when DIP switch 3 is on)
        /// </summary>
        private static List<string> HardwareControl16SKUs = new List<string> { "A10205" };

        /// <summary>
        /// Contains the system stock keeping unit.
        /// </summary>
        public static string SystemSKU { get; private set; }

        /// <summary>
        /// Contains the system family.
        /// </summary>
        public static string SystemFamily { get; private set; }

        /// <summary>
        /// Contains the system manufacturer.
        /// </summary>
        public static string SystemManufacturer { get; private set; }

        /// <summary>
        /// Contains the system product name.
        /// </summary>
        public static string SystemProductName { get; private set; }

        /// <summary>
        /// Contains the system version.
        /// </summary>
        public static string SystemVersion { get; private set; }

        /// <summary>
        /// Returns true if it is a TaldaLor or GALNOTO Control Pro 2x2 control unit
        /// </summary>
        public static bool IsControlPro { get; private set; }

        /// <summary>
        /// Returns true if it is a TaldaLor Control Mini device
        /// </summary>
        public static bool IsControlMini { get; private set; }

        /// <summary>
        /// Returns true if it is a GALNOTO Micro CU KNX/IP CU
        /// </summary>
        public static bool IsControlMicro { get; private set; }

        /// <summary>
        /// Returns true if it is a GALNOTO Control 1.2 CU KNX/IP CU
        /// </summary>
        public static bool IsControl12 { get; private set; }

        /// <summary>
        /// Returns true if it is a TaldaLor Control 1.6 CU KNX/IP CU
        /// </summary>
        public static bool IsControl16 { get; private set; }

        /// <summary>
        /// Return true if we have a HASv2 (smart home layer module without KNX/IP interface)
        /// </summary>
        public static bool IsHAS { get; private set; }

        /// <summary>
        /// Returns true if it is a TaldaLor device based on PYTEC CPU Module
        /// </summary>
        public static bool IsTaldaLorDevice => IsControlPro || IsControlMini || IsControlMicro || IsHAS || IsControl12 || IsControl16;

        /// <summary>
        /// Retrieves the BIOS information.
        /// </summary>
        public static string GetBiosInformation
        {
            get
            {
                return String.Concat("Description=", GetBiosProperty("Description"),
                    "\r\nVersion=", GetBiosProperty("Version"),
                    "\r\nManufacturer=", GetBiosProperty("Manufacturer"),
                    "\r\nSystemBiosMajorVersion=", GetBiosProperty("SystemBiosMajorVersion"),
                    "\r\nSystemBiosMinorVersion=", GetBiosProperty("SystemBiosMinorVersion"));
            }
        }

        /// <summary>
        /// Retrieves a BIOS property.
        /// </summary>
        /// <param name="propertyName"></param>
        private static string GetBiosProperty(string propertyName)
        {
            // Takes the first BIOS instance that has a non-empty value for the property; returns
            // an empty string when none does.
            using (var searcher = new ManagementObjectSearcher(String.Format(@"SELECT * FROM Win32_BIOS"))) 
            {
                using (var collection = searcher.Get())
                {
                    foreach (var wmi in collection)
                    {
                        // Every WMI object is disposed, including the one a value is returned
                        // from.
                        using (wmi)
                        {
                            var o = wmi[propertyName];
                            if (o != null)
                            {
                                var s = o.ToString();
                                if (!String.IsNullOrEmpty(s))
                                {
                                    return s;
                                }
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Get product via bash from Linux
        /// </summary>
        private static string GetLinuxProductText()
        {
            // Trailing whitespace such as the newline from cat is trimmed so the name can be
            // compared directly.
            return Utility.RunLinuxBashCommandProcess("cat /sys/devices/virtual/dmi/id/product_name").TrimEnd();
        }

        /// <summary>
        /// Retrieves the system information from registry.
        /// </summary>
        private static void ReadSystemInformation()
        {
            //Registry access required for a short name for the SKU is not supported under Powershell but under C#.
            using (var biosKey = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\BIOS"))
            {
                // Throws a NullReferenceException if the BIOS key does not exist. Every subkey
                // except "Boot" is read, and each one overwrites the previous values, so the last
                // subkey wins.
                foreach (var biosKeyName in biosKey.GetSubKeyNames())
                {
                    if (biosKeyName != "Boot")
                    {
                        using (var regkey = biosKey.OpenSubKey(biosKeyName))
                        {
                            SystemSKU = GetRegStringValue(regkey, "SystemSKU");
                            SystemProductName = GetRegStringValue(regkey, "SystemProductName");
                            SystemManufacturer = GetRegStringValue(regkey, "SystemManufacturer");
                            SystemFamily = GetRegStringValue(regkey, "SystemFamily");
                            SystemVersion = GetRegStringValue(regkey, "SystemVersion");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get a registry value for the hardware key as string.
        /// </summary>
        /// <returns>The registry value as string.</returns>
        private static string GetRegStringValue(RegistryKey regkey, string valueName)
        {
            // A missing value becomes an empty string, never null, so callers can compare the
            // result without null checks.
            var value = regkey.GetValue(valueName);
            log.Info("[GetRegStringValue] regkey.GetValue for " + valueName + ": " + (value != null ? value.ToString() : null));
            if(value != null)
            {
                return value.ToString();
            }
            else
            {
                return string.Empty;
            }
            
        }
    }
}
