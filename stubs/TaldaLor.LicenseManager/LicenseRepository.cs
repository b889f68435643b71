// Stand-in for the TaldaLor.LicenseManager library, which is not available: only the members this code calls.
using System;
using System.IO;
using Newtonsoft.Json;
using TaldaLor.LicenseManager.Config;
using TaldaLor.LicenseManager.LicenseService;

namespace TaldaLor.LicenseManager.Config
{
    /// <summary>
    /// Where a licence is kept. Subclasses give the place as a "LicenseLocation" property built from _urlScheme.
    /// </summary>
    public abstract class RepositorySettings
    {
        protected readonly string _urlScheme = "license://";
    }
}

namespace TaldaLor.LicenseManager.Repository
{
    /// <summary>
    /// Keeps licences as JSON files, one per licence location, below the common application data folder
    /// (TALDALOR_LICENSE_DIR overrides it).
    /// </summary>
    public static class LicenseRepository
    {
        private static string Directory =>
            Environment.GetEnvironmentVariable("TALDALOR_LICENSE_DIR") is { Length: > 0 } dir
                ? dir
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TaldaLor", "Licenses");

        public static void SaveLicense(LicenseModel license, RepositorySettings settings)
        {
            System.IO.Directory.CreateDirectory(Directory);
            File.WriteAllText(FilePath(settings), JsonConvert.SerializeObject(license));
        }

        public static T LoadLicense<T>(RepositorySettings settings)
        {
            string path = FilePath(settings);
            if (!File.Exists(path))
                throw new LicenseException("No licence stored for " + Location(settings));
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static LicenseModel CreateInvalidLicenseModel(string productKey, string hardwareKey)
        {
            return new LicenseModel
            {
                ProductKey = productKey,
                HardwareKey = hardwareKey,
                LicenseType = ELicenseType.Invalid,
                ExpirationDate = DateTime.MinValue
            };
        }

        private static string Location(RepositorySettings settings)
        {
            return settings.GetType().GetProperty("LicenseLocation")?.GetValue(settings) as string
                   ?? throw new LicenseException("The licence settings name no location.");
        }

        private static string FilePath(RepositorySettings settings)
        {
            return Path.Combine(Directory, LicenseUtils.GenerateHash(Location(settings), "license") + ".json");
        }
    }
}
