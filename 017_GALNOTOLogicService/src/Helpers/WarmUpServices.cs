using Microsoft.Extensions.DependencyInjection;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Services;

namespace GALNOTO.Logic.Service.Helpers;

/// <summary>
/// The start order of the service: database, REST connection (current project, hub), then the singletons that wire
/// themselves in their constructors (triggers load their cache, routines subscribe to TriggerFired), then the
/// one-off clean-up.
/// </summary>
internal static class WarmUpServices
{
    public static void WarmUp(IServiceProvider services)
    {
        services.GetRequiredService<IDatabaseInitializerService>().Migrate();

        services.GetRequiredService<IYouviRestService>().Initialize().GetAwaiter().GetResult();

        services.GetService<NetworkChangeService>();
        services.GetRequiredService<ITriggersService>();
        services.GetRequiredService<IRoutinesService>();

        services.GetRequiredService<IMigrationService>().Migrate().GetAwaiter().GetResult();
    }
}
