using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;

namespace GALNOTO.MessageBus.Common.WindowsService
{
    /// <summary>
    /// Add support for running the IHost inside a Windows Service.
    /// </summary>
    public static class ServiceBaseLiveTimeHostExtension
    {
        #region <Methods>
        /// <summary>
        /// Creates a IHostBuilder that is configured for running as a Windows Service.
        /// </summary>
        /// <param name="hostBuilder">The host builder being configured.</param>
        /// <returns>The same instance of the <see cref="IHostBuilder"/> for chaining.</returns>
        public static IHostBuilder UseServiceBaseLifetime(this IHostBuilder hostBuilder)
        {
            // Registering the lifetime as a singleton replaces the default console lifetime, so
            // start and stop are driven by the service control manager instead of console signals.
            return hostBuilder.ConfigureServices((hostContext, services) => { services.AddSingleton<IHostLifetime, ServiceBaseLifeTime>(); });
        }

        /// <summary>
        /// Builds and runs the host in one step; the returned task completes when the host shuts
        /// down or the token is cancelled.
        /// </summary>
        public static Task RunAsServiceAsync(this IHostBuilder hostBuilder, CancellationToken cancellationToken = default)
        {
            // The lifetime must be registered before Build, since services cannot be added
            // afterwards.
            var host = hostBuilder.UseServiceBaseLifetime()
                                  .Build();

            return   host.RunAsync(cancellationToken);
        }
        #endregion
    }
}
