namespace GALNOTO.REST.Service.Services.AdditionalTimeLifetime {

    using Microsoft.Extensions.Hosting;
    using Microsoft.Extensions.Hosting.WindowsServices;
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Options;
    using TaldaLor.Common.Utils.CommonLogging;
    using System;
    using System.Runtime.Versioning;
    using GALNOTO.REST.Service.Helpers;

    /// <summary>
    /// Only usable on Windows, since it extends the Windows service lifetime.
    /// </summary>
    [SupportedOSPlatform("windows")]
    public class AdditionalTimeLifetimeService(IHostEnvironment environment, IHostApplicationLifetime applicationLifetime, ILoggerFactory loggerFactory, IOptions<HostOptions> optionsAccessor) : WindowsServiceLifetime(environment, applicationLifetime, loggerFactory, optionsAccessor) {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<AdditionalTimeLifetimeService>();
        private IServiceProvider _serviceProvider;

        //The services are registered after starting the strategy. Therefore, this method is used to set the provider of the registered services.
        public void SetServiceProvider(IServiceProvider services) {
            _serviceProvider = services;
        }

        protected override void OnStart(string[] args) {
            base.OnStart(args);

            //* Requests Additional Time
            RequestAdditionalTime(120000);

            //* Register required service properties
            _logger.Info($"Starting to create properties");
            // Runs synchronously inside OnStart, so the service reports started only after warm-up
            // finishes.
            WarmUpServices.WarmUp(_serviceProvider);
        }
    }
}
