/*
 * Answers service questions on Windows by asking the Service Control Manager through
 * System.ServiceProcess.ServiceController, so the results reflect the live system.
 * InstalledExternalModuleServices is declared, but nothing in this class reads it. Each dependency
 * query opens its own controller for the given service name.
 */
using System.Runtime.Versioning;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Configurations;
using GALNOTO.ServiceManager.Service.Helper;
using GALNOTO.ServiceManager.Service.ServiceControllers;

namespace GALNOTO.ServiceManager.Service.OSServiceProviders
{
    [SupportedOSPlatform("windows")]
    public class ServiceProviderWindows : IOSServiceProvider
    {
        public List<string> InstalledExternalModuleServices { get; set; } = new List<string>();

        public IServiceController CreateServiceController(ExternalModuleInformationModel serviceInformationModel)
        {
            // Only ProcessName is passed on, so an external module's process name is used as its
            // Windows service name.
            return new ServiceControllerWindows(serviceInformationModel.ProcessName);
        }

        public IServiceController CreateServiceController(string serviceName)
        {
            return new ServiceControllerWindows(serviceName);
        }

        public List<string> DependentServices(string serviceName)
        {
            // The constructor does not check the name. Reading DependentServices for a service
            // that is not installed throws InvalidOperationException, and that exception reaches
            // the caller.
            var serviceController = new System.ServiceProcess.ServiceController(serviceName);
            var dependentServices = serviceController.DependentServices;
            var dependentServiceList = new List<string>();
            foreach (var dependentService in dependentServices)
            {
                dependentServiceList.Add(dependentService.ServiceName);
            }

            return dependentServiceList;
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IOSServiceProvider reference. GetServices lists services but not device drivers.
        /// </summary>
        List<string> IOSServiceProvider.GetInstalledServices()
        {
            var services = System.ServiceProcess.ServiceController.GetServices();
            var serviceNames = new List<string>();
            foreach (var service in services)
            {
                serviceNames.Add(service.ServiceName);
            }
            return serviceNames;
        }

        public List<string> ServicesDependedOn(string serviceName)
        {
            // As in DependentServices, a name that is not installed makes the property read below
            // throw instead of returning an empty list.
            var serviceController = new System.ServiceProcess.ServiceController(serviceName);
            var servicesDependedOn = serviceController.ServicesDependedOn;
            var servicesDependedOnList = new List<string>();
            foreach (var serviceDependedOn in servicesDependedOn)
            {
                servicesDependedOnList.Add(serviceDependedOn.ServiceName);
            }
            return servicesDependedOnList;
        }
    }
}
