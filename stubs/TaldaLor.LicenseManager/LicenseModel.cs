// Stand-in for the TaldaLor.LicenseManager library, which is not available: only the members this code calls.
using System;

namespace TaldaLor.LicenseManager.LicenseService
{
    public enum ELicenseType
    {
        Unknown,
        Invalid,
        Failed,
        Trial,
        Standard,
        Full,
        Expired
    }

    /// <summary>A licence of one product on one hardware key.</summary>
    public class LicenseModel
    {
        public string Name { get; set; }
        public string ProductKey { get; set; }
        public string HardwareKey { get; set; }
        public ELicenseType LicenseType { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string LicenseHash { get; set; }
    }

    /// <summary>A licence that cannot be found or read.</summary>
    public class LicenseException : Exception
    {
        public LicenseException(string message) : base(message) { }
        public LicenseException(string message, Exception inner) : base(message, inner) { }
    }
}
