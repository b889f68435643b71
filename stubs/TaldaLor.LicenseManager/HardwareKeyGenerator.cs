// Stand-in for the TaldaLor.LicenseManager library, which is not available: only the members this code calls.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace TaldaLor.LicenseManager.Hardware
{
    /// <summary>Key of this machine: SHA-384 (base64, 64 characters: the callers cut the first 43 to 46) over the machine id and the MAC addresses.</summary>
    public static class HardwareKeyGenerator
    {
        public static string GenerateHardwareKey()
        {
            var source = new StringBuilder(Environment.MachineName);
            foreach (string idFile in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                if (File.Exists(idFile))
                {
                    source.Append('|').Append(File.ReadAllText(idFile).Trim());
                    break;
                }
            }
            foreach (string mac in NetworkInterface.GetAllNetworkInterfaces()
                         .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                         .Select(n => n.GetPhysicalAddress().ToString())
                         .Where(m => !string.IsNullOrEmpty(m))
                         .OrderBy(m => m, StringComparer.Ordinal))
            {
                source.Append('|').Append(mac);
            }
            return Convert.ToBase64String(SHA384.HashData(Encoding.UTF8.GetBytes(source.ToString())));
        }
    }
}
