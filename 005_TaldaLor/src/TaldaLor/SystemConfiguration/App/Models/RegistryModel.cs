/*
 * Holds four string fields: display name, display version, install location and uninstall string.
 */
namespace TaldaLor.SystemConfiguration.App.Models
{
    public class RegistryModel
    {
        public string DisplayName { get; set; }
        public string DisplayVersion { get; set; }
        public string InstallLocation { get; set; }
        public string UninstallString { get; set; }
    }
}
