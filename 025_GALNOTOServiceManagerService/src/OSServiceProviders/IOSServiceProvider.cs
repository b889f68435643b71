/*
 * Contract for creating service controllers from a module information model or a service name,
 * querying service dependencies in both directions, and listing installed services.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.ServiceControllers;

namespace GALNOTO.ServiceManager.Service.OSServiceProviders
{
    public interface IOSServiceProvider
    {
        IServiceController CreateServiceController(ExternalModuleInformationModel serviceInformationModel);

        IServiceController CreateServiceController(string serviceName);

        /// <summary>
        /// Services the named service depends on; DependentServices gives the reverse direction.
        /// </summary>
        List<string> ServicesDependedOn(string serviceName);

        List<string> DependentServices(string serviceName);

        List<string> GetInstalledServices();

        List<string> InstalledExternalModuleServices { get; set; }
    }
}
