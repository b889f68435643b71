using System.IO.Compression;
using System.Runtime.InteropServices;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.Services.Updater
{
    /// <summary>
    /// Unpacks an uploaded updater container into the updater folder of the data folder (DataFolder/Updater), where
    /// the updater picks it up; the container zip is removed afterwards.
    /// </summary>
    public class UpdaterService : IUpdaterService
    {
        private static readonly LogManagerFactory Log = LogManager.GetLogger<UpdaterService>();

        public string UpdaterDirectory { get; } = Path.Combine(RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? GALNOTO.MessageBus.Common.Constants.LinuxYouviDataFolder : AppDomain.CurrentDomain.BaseDirectory, "Updater");

        public void Update(string containerZipPath)
        {
            Directory.CreateDirectory(UpdaterDirectory);
            // ExtractToDirectory refuses entries that would land outside the folder.
            ZipFile.ExtractToDirectory(containerZipPath, UpdaterDirectory, overwriteFiles: true);
            File.Delete(containerZipPath);
            Log.Info($"Updater container {Path.GetFileName(containerZipPath)} unpacked to {UpdaterDirectory}");
        }
    }
}
