/*
 * Contract with a single Migrate operation that takes no input and returns no result.
 */
namespace GALNOTO.ServiceManager.Service.Services.DatabaseInitializer
{
    public interface IDatabaseInitializerService
    {
        void Migrate();
    }
}
