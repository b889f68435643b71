// Missing from the first commit: the YOUVI REST interface client the plugin logs in with. Its values are
// not in the repository; they come from the environment of the plugin service.
namespace BradeTra.YOUVI.Plugin
{
    public static class YoUVIConfiguration
    {
        public static readonly string YOUVI_REST_INTERFACE_CLIENT_ID = Environment.GetEnvironmentVariable("YOUVI_REST_INTERFACE_CLIENT_ID") ?? string.Empty;

        public static readonly string YOUVI_REST_INTERFACE_CLIENT_SECRET = Environment.GetEnvironmentVariable("YOUVI_REST_INTERFACE_CLIENT_SECRET") ?? string.Empty;
    }
}
