using System.Runtime.Versioning;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Configurations;
using GALNOTO.ServiceManager.Service.Helper;
using GALNOTO.ServiceManager.Service.ServiceControllers;

namespace GALNOTO.ServiceManager.Service.OSServiceProviders
{
    /// <summary>
    /// Linux has no queryable service dependency graph here, so the dependency lists are fixed in
    /// code.
    /// </summary>
    [SupportedOSPlatform("linux")]
    public class ServiceProviderLinux : IOSServiceProvider
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ServiceProviderLinux>();

        /// <summary>
        /// Set from outside; its names are appended after the built-in services in
        /// GetInstalledServices.
        /// </summary>
        public List<string> InstalledExternalModuleServices { get; set; } = new List<string>();

        public IServiceController CreateServiceController(ExternalModuleInformationModel serviceInformationModel)
        {
            return new ServiceControllerLinux(serviceInformationModel);
        }

        public IServiceController CreateServiceController(string serviceName)
        {
            return new ServiceControllerLinux(serviceName);
        }
        /// <summary>
        /// Built-in names come first in enum order, then the external module names, with no removal
        /// of duplicates.
        /// </summary>
        public List<string> GetInstalledServices()
        {
            return YouviServices().Concat(this.InstalledExternalModuleServices).ToList();
        }

        private List<string> YouviServices()
        {
            List<string> serviceList = new List<string>();
            foreach (var service in (EServiceType[])Enum.GetValues(typeof(EServiceType)))
            {
                serviceList.Add(service.ServiceName());
            }
            return serviceList;
        }

        /// <summary>
        /// Fixed start-up chain: MessageBus needs Engine, Engine needs UserInterface, Webserver and
        /// ServiceManager need MessageBus. Any other name gives an empty list.
        /// </summary>
        public List<string> ServicesDependedOn(string serviceName)
        {
            if (serviceName == ServiceControllerConfiguration.For(EServiceType.MessageBus).Name() ||
                serviceName == ServiceControllerConfiguration.For(EServiceType.Webserver).Name() ||
                serviceName == ServiceControllerConfiguration.For(EServiceType.ServiceManager).Name() ||
                serviceName == ServiceControllerConfiguration.For(EServiceType.Engine).Name())
            {
                if (serviceName == ServiceControllerConfiguration.For(EServiceType.MessageBus).Name())
                {
                    return new List<string>() { ServiceControllerConfiguration.For(EServiceType.Engine).Name() };
                }
                if (serviceName == ServiceControllerConfiguration.For(EServiceType.Engine).Name())
                {
                    return new List<string>() { ServiceControllerConfiguration.For(EServiceType.UserInterface).Name() };
                }
                // Only Webserver or ServiceManager can reach here, since the other two names
                // returned above.
                return new List<string>() { ServiceControllerConfiguration.For(EServiceType.MessageBus).Name() };
            }
            return new List<string>();
        }

        /// <summary>
        /// Inverse of ServicesDependedOn: UserInterface has Engine dependent on it, Engine has
        /// MessageBus, MessageBus has Webserver, ServiceManager and UserInterface. The
        /// UserInterface entry is absent from ServicesDependedOn.
        /// </summary>
        public List<string> DependentServices(string serviceName)
        {
            if (serviceName == ServiceControllerConfiguration.For(EServiceType.MessageBus).Name() ||
                serviceName == ServiceControllerConfiguration.For(EServiceType.UserInterface).Name() ||
                serviceName == ServiceControllerConfiguration.For(EServiceType.Engine).Name())
            {
                if (serviceName == ServiceControllerConfiguration.For(EServiceType.MessageBus).Name())
                {
                    return new List<string>()
                    {
                        ServiceControllerConfiguration.For(EServiceType.Webserver).Name(),
                        ServiceControllerConfiguration.For(EServiceType.ServiceManager).Name(),
                        ServiceControllerConfiguration.For(EServiceType.UserInterface).Name()
                    };
                }
                if (serviceName == ServiceControllerConfiguration.For(EServiceType.UserInterface).Name())
                {
                    return new List<string>() { ServiceControllerConfiguration.For(EServiceType.Engine).Name() };
                }
                // Only Engine can reach here.
                return new List<string>() { ServiceControllerConfiguration.For(EServiceType.MessageBus).Name() };
            }
            return new List<string>();
        }
    }
}
