/*
 * Hooks into Windows service startup: when the service control manager starts the host, it warms
 * up services from a provider handed in beforehand and then asks for more start time.
 */
using System.Runtime.Versioning;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Hosting.WindowsServices;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.Service.Helpers;

namespace GALNOTO.Logic.Service.Services;

[SupportedOSPlatform("windows")]
public class AdditionalTimeLifetimeService : WindowsServiceLifetime
{
    private static readonly LogManagerFactory _logger = LogManager.GetLogger<AdditionalTimeLifetimeService>();
    private IServiceProvider _services;

    public AdditionalTimeLifetimeService(IHostEnvironment environment, IHostApplicationLifetime applicationLifetime,
        ILoggerFactory loggerFactory, IOptions<HostOptions> optionsAccessor) : base(environment, applicationLifetime,
        loggerFactory, optionsAccessor)
    {
    }

    /// <summary>
    /// Must be called before the service starts, because OnStart passes this provider to the
    /// warm-up.
    /// </summary>
    public void SetServiceProvider(IServiceProvider services)
    {
        _services = services;
    }

    protected override void OnStart(string[] args)
    {
        base.OnStart(args);
        _logger.Info("AdditionalTimeLifetimeService OnStart");
        WarmUpServices.WarmUp(_services);
        // The value is in milliseconds, so this asks for 60 more seconds of start time.
        RequestAdditionalTime(60000);
    }
}
