/*
 * Turns a service type into the display name of its system service; for every listed type except
 * WebMonitorService, the returned name is also a key of LinuxServiceFolderHelper.ServiceFolders.
 */
using GALNOTO.MessageBus.Common.Models.ServiceManager;

namespace GALNOTO.ServiceManager.Service.Helper
{
    public static class EServiceTypeExtension
    {
        public static string ServiceName(this EServiceType serviceType)
        {
            // Any value not listed, including a numeric value cast to the enum that matches no
            // member, yields "Unknown service" rather than an exception.
            return serviceType switch
            {
                EServiceType.BelriniaRestService => "YOUVI - REST Service",
                EServiceType.KnxAdapterService => "YOUVI - KNX Adapter",
                EServiceType.MessageBusService => "YOUVI - MessageBus",
                EServiceType.WebMonitorService => "YOUVI - Bus Monitor Service",
                EServiceType.LogicService => "YOUVI - Logic Service",
                EServiceType.ServiceManagerService => "YOUVI - Service Manager",
                EServiceType.DatabaseService => "YOUVI - Database Service",
                EServiceType.YouviMySqlService => "YOUVI - MySQL",
                EServiceType.YouviConfigurationService => "YOUVI - Configuration Service",
                EServiceType.PluginService => "YOUVI - Plugin Service",
                _ => "Unknown service"
            };
        }
    }
}
