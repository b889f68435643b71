/*
 * Picks the service-provider and log-service implementations for the running operating system,
 * checking Linux before Windows.
 */
using System.Runtime.InteropServices;
using GALNOTO.ServiceManager.Service.OSServiceProviders;
using GALNOTO.ServiceManager.Service.Services.Logs;

namespace GALNOTO.ServiceManager.Service.Services.OSHandler;
public class OSHandlerService : IOSHandlerService
{
    public IOSServiceProvider OSProvider { get; private set; }
    public ILogsService LogsService { get; private set; }

    /// <summary>
    /// Until this has run on Linux or Windows, both properties are null; on other platforms it
    /// leaves them unchanged.
    /// </summary>
    public void SetOSProvider()
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            OSProvider = new ServiceProviderLinux();
            LogsService = new LogsServiceLinux();
            return;
        }

        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            OSProvider = new ServiceProviderWindows();
            LogsService = new LogsServiceWindows();

            return;
        }
    }
}
