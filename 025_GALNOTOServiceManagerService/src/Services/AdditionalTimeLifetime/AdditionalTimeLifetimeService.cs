using System.ServiceProcess;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.ServiceManager.Service.Helper;
using GALNOTO.ServiceManager.Service.Configurations;
using Microsoft.Extensions.Hosting.WindowsServices;
using System.Runtime.Versioning;

namespace GALNOTO.ServiceManager.Service.Services.AdditionalTimeLifetime
{
    /// <summary>
    /// Windows service lifetime that asks the service control manager for extra start time and then
    /// warms up services.
    /// </summary>
    [SupportedOSPlatform("windows")]
    public class AdditionalTimeLifetimeService : WindowsServiceLifetime
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<AdditionalTimeLifetimeService>();

        // used to start the warm up process
        private IServiceProvider services;

        /// <inheritdoc />
        public AdditionalTimeLifetimeService(
            Microsoft.Extensions.Hosting.IHostEnvironment environment,
            Microsoft.Extensions.Hosting.IHostApplicationLifetime applicationLifetime,
            Microsoft.Extensions.Logging.ILoggerFactory loggerFactory,
            Microsoft.Extensions.Options.IOptions<Microsoft.Extensions.Hosting.HostOptions> optionsAccessor)
            : base(environment, applicationLifetime, loggerFactory, optionsAccessor)
        {
        }

        /// <summary>
        /// Needs to be called to set the instance of the built Service Provider
        /// to be later used to start the warm up process.
        /// </summary>
        /// <param name="services"></param>
        public void SetServiceProvider(IServiceProvider services)
        {
            this.services = services;
        }

        /// <inheritdoc />
        protected override void OnStart(string[] args)
        {
            base.OnStart(args);

            // Ask for more time for startup
            // Needed to give the external processes enough grace period to get up and running
            // because they are started with a short delay.
            const int additionalStartTimeInSeconds = SManagerExternalModuleInformationConfiguration.WaitingTimeForSurantApplicationInSeconds * 2;
            // The extra time is twice the external application waiting time, to cover the delayed
            // start of those processes.
            log.Info("Additional OnStart Time for service start requested.");

            // RequestAdditionalTime takes milliseconds, hence the factor of 1000; for example 30
            // seconds becomes 60000 ms after doubling.
            RequestAdditionalTime(additionalStartTimeInSeconds * 1000);

            // Spin up windows services to reduce startup latency when requested for the first time
            WarmUpServices.WarmUp(services);
        }
    }
}
