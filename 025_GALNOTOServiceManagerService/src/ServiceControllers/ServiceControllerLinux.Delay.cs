/*
 * Gives the Linux and Windows service controllers the same private delay constant, taken at
 * compile time from ServiceControllerConfiguration's 2000 ms.
 */
using GALNOTO.ServiceManager.Service.Configurations;

namespace GALNOTO.ServiceManager.Service.ServiceControllers
{
    public partial class ServiceControllerLinux
    {
        private const int DelayTimeInMilliseconds = ServiceControllerConfiguration.DelayTimeInMilliseconds;
    }

    public partial class ServiceControllerWindows
    {
        private const int DelayTimeInMilliseconds = ServiceControllerConfiguration.DelayTimeInMilliseconds;
    }
}
