namespace GALNOTO.ServiceManager.Service.Helper
{
    public static class LinuxServiceFolderHelper
    {
        /// <summary>
        /// Maps a system service name to its install folder (a part folder of this repository here).
        /// A lookup with an unlisted name through the indexer throws KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<string, string> ServiceFolders = new Dictionary<string, string> 
        {
            { "YOUVI - REST Service", "022_GALNOTORESTService" },
            { "YOUVI - KNX Adapter", "014_GALNOTOKnxAdapterService" },
            { "YOUVI - MessageBus", "019_GALNOTOMessageBusService" },
            { "YOUVI - Logic Service", "017_GALNOTOLogicService" },
            { "YOUVI - Service Manager", "025_GALNOTOServiceManagerService" },
            { "YOUVI - Database Service", "011_GALNOTODatabaseService" },
            { "YOUVI - MySQL", "mysql" },
            { "YOUVI - Configuration Service", "008_GALNOTOConfigurationService" },
            { "YOUVI - Plugin Service", "024_GALNOTOSDKDevicePluginsConnector" },
        };
    }
}
