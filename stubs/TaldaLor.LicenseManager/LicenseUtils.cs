// Stand-in for the TaldaLor.LicenseManager library, which is not available: only the members this code calls.
using System;
using System.Security.Cryptography;
using System.Text;

namespace TaldaLor.LicenseManager.LicenseService
{
    /// <summary>
    /// Creates and checks licence models. The maker's key format is unknown, so no licence key is ever accepted
    /// and no standard or full licence is ever valid; a trial the caller starts itself is checked on its own fields
    /// (expiry, keys, hash).
    /// </summary>
    public static class LicenseUtils
    {
        /// <summary>Hex SHA-256 over the two keys; used as licence hash and as a file name.</summary>
        public static string GenerateHash(string first, string second)
        {
            byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes((first ?? string.Empty) + "|" + (second ?? string.Empty)));
            return Convert.ToHexString(hash);
        }

        /// <summary>Hardware key of a KNX interface, derived from its serial number.</summary>
        public static string GetHardwareKey(string serialNumber)
        {
            return Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes("serial:" + (serialNumber ?? string.Empty))));
        }

        /// <summary>Always refuses: this stand-in cannot verify a licence key.</summary>
        public static LicenseModel CreateLicense(string licenseKey, string productKey, string hardwareKey)
        {
            throw new LicenseException("The licence key could not be verified.");
        }

        public static LicenseModel CreateTrialLicense(string productKey, string hardwareKey, int days)
        {
            return new LicenseModel
            {
                Name = "Trial",
                ProductKey = productKey,
                HardwareKey = hardwareKey,
                LicenseType = ELicenseType.Trial,
                ExpirationDate = DateTime.Now.AddDays(days),
                LicenseHash = GenerateHash(hardwareKey, productKey)
            };
        }

        public static bool IsValidLicense(LicenseModel license, string productKey, string hardwareKey)
        {
            if (license == null)
                return false;
            // Only a trial can pass: a standard or full licence needs a key, and no key is ever verified here.
            if (license.LicenseType != ELicenseType.Trial)
                return false;
            if (license.ExpirationDate <= DateTime.Now)
                return false;
            if (!string.Equals(license.ProductKey, productKey, StringComparison.Ordinal) || !string.Equals(license.HardwareKey, hardwareKey, StringComparison.Ordinal))
                return false;
            return string.Equals(license.LicenseHash, GenerateHash(hardwareKey, productKey), StringComparison.Ordinal);
        }
    }
}
