using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.InstallerWrapper.App.Helpers
{
    /// <summary>
    /// Looks for newer installer packages on the update server named by "InstallerUpdateUrl" in appsettings.json (no
    /// server named: nothing newer). The server has one folder per package set, "os" and "panel", each with
    /// version.txt (the version of the set) and latest.zip (its .msi files).
    /// </summary>
    public static class VersionInstallerHelper
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger(typeof(VersionInstallerHelper));

        private static readonly string PackagesFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RalneRia");

        private static string UpdateUrl => new ConfigurationBuilder()
            .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
            .AddJsonFile("appsettings.json", true)
            .Build()["InstallerUpdateUrl"];

        private static string SetUrl(bool clientOnly) => $"{UpdateUrl.TrimEnd('/')}/{(clientOnly ? "panel" : "os")}/";

        /// <summary>
        /// Whether the server has a newer set than <paramref name="currentVersion"/>, and that set's version.
        /// </summary>
        public static async Task<(bool newerVersionFound, string zipVersion)> CheckForNewerYouviInstallerVersion(Version currentVersion, bool clientOnly)
        {
            if (string.IsNullOrWhiteSpace(UpdateUrl))
            {
                return (false, null);
            }

            try
            {
                using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
                string text = (await client.GetStringAsync(SetUrl(clientOnly) + "version.txt")).Trim();
                return (Version.TryParse(text, out Version serverVersion) && serverVersion > currentVersion, text);
            }
            catch (Exception ex)
            {
                log.Warn("Checking for a newer installer failed", ex);
                return (false, null);
            }
        }

        /// <summary>
        /// Downloads the newest set and unpacks its packages over the bundled ones.
        /// </summary>
        public static async Task<bool> DownloadLatestYouviInstallerVersions(bool clientOnly)
        {
            if (string.IsNullOrWhiteSpace(UpdateUrl))
            {
                return false;
            }

            string zip = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromMinutes(30) })
                using (Stream download = await client.GetStreamAsync(SetUrl(clientOnly) + "latest.zip"))
                using (FileStream file = File.Create(zip))
                {
                    await download.CopyToAsync(file);
                }

                Directory.CreateDirectory(PackagesFolder);
                ZipFile.ExtractToDirectory(zip, PackagesFolder, true);
                return true;
            }
            catch (Exception ex)
            {
                log.Warn("Downloading the newer installer failed", ex);
                return false;
            }
            finally
            {
                File.Delete(zip);
            }
        }
    }
}
