using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service
{
    /// <summary>
    /// DI registrations of the REST service (singletons that Helpers/WarmUpServices resolves at start).
    /// </summary>
    public static class ServiceRegistrations
    {
        public static void Register(IServiceCollection services)
        {
        }

        public static void WarmUp(IServiceProvider services)
        {
        }
    }
}
