using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Helper;

namespace GALNOTO.ServiceManager.Service.Configurations
{
    /// <summary>
    /// The controller settings of one service type: its service name and the status polling delay.
    /// </summary>
    public class ServiceControllerConfiguration
    {
        private readonly EServiceType serviceType;

        private ServiceControllerConfiguration(EServiceType serviceType)
        {
            this.serviceType = serviceType;
        }

        public static ServiceControllerConfiguration For(EServiceType serviceType) => new ServiceControllerConfiguration(serviceType);

        public string Name() => serviceType.ServiceName();

        /// <summary>Wait after a start or stop before the state is checked, and status polling period.</summary>
        public const int DelayTimeInMilliseconds = 2000;
    }
}
