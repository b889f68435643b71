/*
 * Plain data about one installable product: its application type, publisher, display-name
 * patterns, installer path, registry key name, install location and version.
 */
using GALNOTO.InstallerWrapper.App.Services.Installation;

namespace GALNOTO.InstallerWrapper.App.Model
{
    public class ProductInfo
    {
        public ProductInfo()
        {
        }

        public ETypeOfApplication ApplicationType { get; set; }
        public string PublisherName { get; set; }
        public string[] DisplayNameMatch { get; set; }
        public string InstallerFilePath { get; set; }
        public string RegistryKeyName { get; set; }
        public string InstallLocation { get; set; }
        public string Version { get; set; }
    }
}
