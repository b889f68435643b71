// Missing from the first commit: the settings file Main reads (InstanceName and the logging settings).
namespace GALNOTO.KnxAdapter.Service
{
    internal static class Constant
    {
        public const string MESSAGEBUS_ADAPTER_CONFIG_FILE = "appsettings.json";
    }
}
