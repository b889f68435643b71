/*
 * Answers Linux service questions from fixed rules instead of querying the operating system.
 * Installed services are the ServiceName() of each EServiceType value, followed by whatever names
 * callers have put in InstalledExternalModuleServices. Dependency questions use a hard-coded chain
 * running from MySQL through Database and MessageBus to REST and ServiceManager.
 * ServicesDependedOn and DependentServices state the same chain from opposite ends, so a change to
 * one must be mirrored in the other. Each call to CreateServiceController builds a new controller.
 */
using System.Runtime.Versioning;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Configurations;
using GALNOTO.ServiceManager.Service.Helper;
using GALNOTO.ServiceManager.Service.ServiceControllers;

namespace GALNOTO.ServiceManager.Service.OSServiceProviders
{
    [SupportedOSPlatform("linux")]
    public class ServiceProviderLinux : IOSServiceProvider
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ServiceProviderLinux>();

        /// <summary>
        /// Nothing in this class adds to this list, so it holds only what callers assign.
        /// GetInstalledServices appends it after the built-in names without removing duplicates.
        /// </summary>
        public List<string> InstalledExternalModuleServices { get; set; } = new List<string>();

        /// <summary>
        /// The whole model is passed on, whereas the Windows provider passes only its process name.
        /// </summary>
        public IServiceController CreateServiceController(ExternalModuleInformationModel serviceInformationModel)
        {
            return new ServiceControllerLinux(serviceInformationModel);
        }

        public IServiceController CreateServiceController(string serviceName)
        {
            return new ServiceControllerLinux(serviceName);
        }
        public List<string> GetInstalledServices()
        {
            // Concat keeps order and duplicates, and each call builds a new list. With two enum
            // values and one external module, the result has three entries with the module last.
            return YouviServices().Concat(this.InstalledExternalModuleServices).ToList();
        }

        private List<string> YouviServices()
        {
            List<string> serviceList = new List<string>();
            // Each value that Enum.GetValues returns contributes one name, so adding a value to
            // EServiceType adds it to the installed list with no other change here.
            foreach (var service in (EServiceType[])Enum.GetValues(typeof(EServiceType)))
            {
                serviceList.Add(service.ServiceName());
            }
            return serviceList;
        }

        /// <summary>
        /// Fixed start-up chain: MessageBus needs Database, Database needs MySQL, REST and
        /// ServiceManager need MessageBus. Any other name gives an empty list.
        /// </summary>
        public List<string> ServicesDependedOn(string serviceName)
        {
            // This outer test admits only the four names that have a prerequisite. Any other name,
            // including the MySQL service and every external module, falls through to the empty
            // list below. For example, asking for MessageBus returns only the Database name.
            if (serviceName == ServiceControllerConfiguration.For(EServiceType.MessageBusService).Name() ||
                serviceName == ServiceControllerConfiguration.For(EServiceType.BelriniaRestService).Name() ||
                serviceName == ServiceControllerConfiguration.For(EServiceType.ServiceManagerService).Name() ||
                serviceName == ServiceControllerConfiguration.For(EServiceType.DatabaseService).Name())
            {
                if (serviceName == ServiceControllerConfiguration.For(EServiceType.MessageBusService).Name())
                {
                    return new List<string>() { ServiceControllerConfiguration.For(EServiceType.DatabaseService).Name() };
                }
                if (serviceName == ServiceControllerConfiguration.For(EServiceType.DatabaseService).Name())
                {
                    return new List<string>() { ServiceControllerConfiguration.For(EServiceType.YouviMySqlService).Name() };
                }
                // Only REST or ServiceManager can reach here, since the other two names
                // returned above.
                return new List<string>() { ServiceControllerConfiguration.For(EServiceType.MessageBusService).Name() };
            }
            // An unknown name gives an empty list, never null, so callers can iterate the result
            // without checking it.
            return new List<string>();
        }

        /// <summary>
        /// Inverse of ServicesDependedOn: MySQL has Database dependent on it, Database has
        /// MessageBus, MessageBus has REST and ServiceManager.
        /// </summary>
        public List<string> DependentServices(string serviceName)
        {
            // REST and ServiceManager have no dependents, so they are not tested here. For
            // example, DependentServices(MySQL) returns [Database], and
            // ServicesDependedOn(Database) returns [MySQL].
            if (serviceName == ServiceControllerConfiguration.For(EServiceType.MessageBusService).Name() ||
                serviceName == ServiceControllerConfiguration.For(EServiceType.YouviMySqlService).Name() ||
                serviceName == ServiceControllerConfiguration.For(EServiceType.DatabaseService).Name())
            {
                if (serviceName == ServiceControllerConfiguration.For(EServiceType.MessageBusService).Name())
                {
                    return new List<string>()
                    {
                        ServiceControllerConfiguration.For(EServiceType.BelriniaRestService).Name(),
                        ServiceControllerConfiguration.For(EServiceType.ServiceManagerService).Name()
                    };
                }
                if (serviceName == ServiceControllerConfiguration.For(EServiceType.YouviMySqlService).Name())
                {
                    return new List<string>() { ServiceControllerConfiguration.For(EServiceType.DatabaseService).Name() };
                }
                // Only Database can reach here.
                return new List<string>() { ServiceControllerConfiguration.For(EServiceType.MessageBusService).Name() };
            }
            // Leaf services such as REST and ServiceManager, and any unknown name, end here with
            // an empty list.
            return new List<string>();
        }
    }
}
