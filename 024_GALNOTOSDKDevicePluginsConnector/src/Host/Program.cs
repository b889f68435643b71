// The plugin service process that 022 starts (StartPluginService) and waits for (pluginServiceStarted).
// Missing from the first commit: the shortest start that creates the connector's classes and connects them.
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.SDK.DevicePlugins.Connector.Mappers;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;
using GALNOTO.SDK.DevicePlugins.Connector.Services;

namespace GALNOTO.SDK.DevicePlugins.Connector.Host
{
    internal static class Program
    {
        /// <summary>
        /// Connects to the core's hub on the REST_SERVICE_PORT of ServicesConfiguration.dat, announces the
        /// service, then serves plugin requests until the process is stopped. "--debug" marks plugins as debug.
        /// </summary>
        private static async Task Main(string[] args)
        {
            bool isDebug = args.Contains("--debug");
            var configuration = YouviServicesConfigurationManager.Read()
                ?? throw new FileNotFoundException("Services configuration not found", YouviServicesConfigurationManager.YouviServicesConfigurationFilePath);
            int restPort = configuration.RESTServicePort;

            var stopped = new TaskCompletionSource();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stopped.TrySetResult(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => stopped.TrySetResult();

            var webSocketService = new WebSocketService(restPort);
            using (var pluginsService = new PluginsService(webSocketService, new List<YouviPlugin>(), restPort, isDebug))
            {
                await webSocketService.OpenWSConnection();
                await webSocketService.SendMessage(new PluginsServiceStartedMessage(pluginsService.Plugins.Select(PluginMapper.Map).ToList()));

                await stopped.Task;

                foreach (var plugin in pluginsService.Plugins)
                {
                    plugin.Dispose();
                }
                await webSocketService.CloseWSConnection();
            }
        }
    }
}
