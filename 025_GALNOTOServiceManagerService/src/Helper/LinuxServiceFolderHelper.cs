namespace GALNOTO.ServiceManager.Service.Helper
{
    public static class LinuxServiceFolderHelper
    {
        /// <summary>
        /// Maps a system service name to its install folder; each folder currently equals its key.
        /// A lookup with an unlisted name through the indexer throws KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<string, string> ServiceFolders = new Dictionary<string, string> 
        {
            { "galnoto-configuration-service", "galnoto-configuration-service" },
            { "galnoto-data-service", "galnoto-data-service" },
            { "galnoto-structure-service", "galnoto-structure-service" },
            { "galnoto-hardware-service", "galnoto-hardware-service" },
            { "galnoto-discovery-manager-service", "galnoto-discovery-manager-service" },
            { "galnoto-language-service", "galnoto-language-service" },
            { "galnoto-license-manager-service", "galnoto-license-manager-service" },
            { "galnoto-project-service", "galnoto-project-service" },
            { "galnoto-permission-service", "galnoto-permission-service" },
            { "galnoto-service-manager", "galnoto-service-manager" },
        };
    }
}
