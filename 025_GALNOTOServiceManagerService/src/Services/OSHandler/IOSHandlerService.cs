/*
 * Exposes the OS-specific service provider and the log service, both of which may be null.
 */
using GALNOTO.ServiceManager.Service.OSServiceProviders;
using GALNOTO.ServiceManager.Service.Services.Logs;

namespace GALNOTO.ServiceManager.Service.Services.OSHandler
{
    public interface IOSHandlerService
    {
        IOSServiceProvider? OSProvider { get; }
        ILogsService? LogsService { get; }

        /// <summary>
        /// The member that sets OSProvider; callers should still null-check both properties.
        /// </summary>
        void SetOSProvider();
    }
}
