using System.IO;
using System.IO.Compression;

namespace GALNOTO.InstallerWrapper.App.Helpers
{
    /// <summary>
    /// Packs folders into zips beside them.
    /// </summary>
    public static class ZipHelper
    {
        /// <summary>
        /// Zips each named folder under <paramref name="rootPath"/> into "&lt;folder&gt;.zip" in the same place, replacing an
        /// older zip; folders that do not exist are skipped.
        /// </summary>
        public static void Zip(string rootPath, string[] folders)
        {
            foreach (string folder in folders)
            {
                string source = Path.Combine(rootPath, folder);
                if (!Directory.Exists(source))
                {
                    continue;
                }

                string zip = source + ".zip";
                if (File.Exists(zip))
                {
                    File.Delete(zip);
                }
                ZipFile.CreateFromDirectory(source, zip, CompressionLevel.Optimal, false);
            }
        }
    }
}
