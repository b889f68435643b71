// The plugin service process that 022 starts (StartPluginService) and waits for (pluginServiceStarted).
// Missing from the first commit: the shortest start that creates the connector's classes and connects them.
using Common.Logging;
using Common.Logging.Simple;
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
            // The connector's services log through Common.Logging; its package has no console logger of its own.
            global::Common.Logging.LogManager.Adapter = new ConsoleLoggerFactoryAdapter();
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

        private sealed class ConsoleLoggerFactoryAdapter : AbstractSimpleLoggerFactoryAdapter
        {
            public ConsoleLoggerFactoryAdapter() : base(LogLevel.Info, true, true, true, null) { }

            protected override ILog CreateLogger(string name, LogLevel level, bool showLevel, bool showDateTime, bool showLogName, string dateTimeFormat)
                => new ConsoleLogger(name, level, showLevel, showDateTime, showLogName, dateTimeFormat);
        }

        private sealed class ConsoleLogger(string name, LogLevel level, bool showLevel, bool showDateTime, bool showLogName, string dateTimeFormat)
            : AbstractSimpleLogger(name, level, showLevel, showDateTime, showLogName, dateTimeFormat)
        {
            protected override void WriteInternal(LogLevel level, object message, Exception exception)
            {
                var text = new System.Text.StringBuilder();
                FormatOutput(text, level, message, exception);
                Console.WriteLine(text);
            }
        }
    }
}
