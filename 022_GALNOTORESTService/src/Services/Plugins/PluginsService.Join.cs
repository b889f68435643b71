using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.REST.Service.Services.License;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.SmartHomeDevices;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.Services.Plugins
{
    /// <summary>
    /// State the pieces of PluginsService use under their own names but none declares: each name points at the
    /// field of PluginsService.cs (constructor) that holds the same thing.
    /// </summary>
    public partial class PluginsService
    {
        /// <summary>Set by the static constructor (PluginsService.StaticsAndThirdPartyLicenses).</summary>
        private static readonly LogManagerFactory LogManager;
        private static readonly string Hwdiskdriveid;

        private LogManagerFactory logger => LogFactory;
        private LogManagerFactory _logger => LogFactory;
        private LogManagerFactory Logger => LogFactory;
        private LogManagerFactory _Logger => LogFactory;

        private ISmartHomeDevicesService smartHomeDevicesService => _smartHomeDevicesService;
        private IProjectsService projectsService => _projectService;
        private IPluginDeviceProvider pluginDeviceProvider => _pluginProvider;
        private IPluginDeviceProvider _pluginManager => _pluginProvider;
        private ILicenseService licenseService => _licenseService;
        private ILicenseService Tokenizer => _licenseService;
        private IPluginCommunication pluginCommunication => _pluginCommunication;
        private IPluginCommunication webSocketService => _pluginCommunication;

        /// <summary>The hardware key the plugin licences are checked against.</summary>
        private static string licensePublicKey => Hwdiskdriveid;
        private static string __tokenString => Hwdiskdriveid;

        private string pluginPath => PluginFolder;
        private string basePluginDirectory => PluginFolder;

        private const int PluginRequestTimeout = PluginWaitingTime;
        private const int ResponseTimeout = PluginWaitingTime;
        private const int RequestTimeout = PluginWaitingTime;

        private event EventHandler<GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins.GetPluginsResponseMessage> GetPluginsResponseReceived
        {
            add => _pluginCommunication.GetPluginsResponseMessageReceived += value;
            remove => _pluginCommunication.GetPluginsResponseMessageReceived -= value;
        }
    }
}

namespace GALNOTO.REST.Service.Services.Plugins
{
    /// <summary>The method-name call of the logging wrapper that PluginsService.Devices makes (missing in 002's LogManagerFactory).</summary>
    internal static class PluginsServiceLogExtensions
    {
        public static void SetMethodName(this LogManagerFactory log, string methodName) => log.Debug("Entering " + methodName);
    }
}
