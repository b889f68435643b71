using GALNOTO.MessageBus.Common.Models.ServiceManager;

namespace GALNOTO.ServiceManager.Service.Helper
{
    public static class EServiceTypeExtension
    {
        /// <summary>
        /// The returned names must match the keys of LinuxServiceFolderHelper.ServiceFolders for
        /// folder lookups to succeed.
        /// </summary>
        public static string ServiceName(this EServiceType serviceType)
        {
            // Values without a case, including new enum members, all map to the same fallback
            // text, so that text cannot tell services apart.
            return serviceType switch
            {
                EServiceType.ConfigurationService => "galnoto-configuration-service",
                EServiceType.DataService => "galnoto-data-service",
                EServiceType.StructureService => "galnoto-structure-service",
                EServiceType.HardwareService => "galnoto-hardware-service",
                EServiceType.DiscoveryManagerService => "galnoto-discovery-manager-service",
                EServiceType.LanguageService => "galnoto-language-service",
                EServiceType.LicenseManagerService => "galnoto-license-manager-service",
                EServiceType.ProjectService => "galnoto-project-service",
                EServiceType.PermissionService => "galnoto-permission-service",
                EServiceType.ExternalBackendModules => "External Modules",
                _ => "Unknown service"
            };
        }
    }
}
