using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using GALNOTO.Logic.DAL;
using GALNOTO.Logic.DAL.Providers;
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
        // A database without applied migrations is new: after creating it, seed the service's login user.
        bool isNewDatabase;
        using (var context = new YouviLogicDbContext())
            isNewDatabase = !context.Database.GetAppliedMigrations().Any();

        services.GetRequiredService<IDatabaseInitializerService>().Migrate();

        if (isNewDatabase)
            GalnotoUserDataProvider.InitializeUser();

        // Initialize gives up after 36 attempts (3 minutes) with "…, retry in 5 seconds…": it is retried until the REST
        // service answers with its current project, or the service stops.
        var stopping = services.GetRequiredService<IHostApplicationLifetime>().ApplicationStopping;
        while (true)
        {
            try
            {
                services.GetRequiredService<IYouviRestService>().Initialize().GetAwaiter().GetResult();
                break;
            }
            catch (TimeoutException)
            {
                if (stopping.WaitHandle.WaitOne(5000))
                    return;
            }
        }

        services.GetService<NetworkChangeService>();
        services.GetRequiredService<ITriggersService>();
        services.GetRequiredService<IRoutinesService>();

        services.GetRequiredService<IMigrationService>().Migrate().GetAwaiter().GetResult();
    }
}
