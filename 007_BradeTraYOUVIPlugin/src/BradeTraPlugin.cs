using BradeTra.YOUVI.Plugin.Services.WebSocketClientContainer;
using BradeTra.YOUVI.Plugin.Services.RestClientContainer;
using Serilog;
using Serilog.Events;
using System;
using System.IO;
using System.Linq;
using GALNOTO.SDK.DevicePlugins;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace BradeTra.YOUVI.Plugin
{
    /// <summary>Defines the <see cref="BradeTraPlugin" />
    /// Binds interface to implementation.
    /// </summary>
    public class BradeTraPlugin : YouviPlugin
    {
        /// <summary>
        /// Static so device and discovery classes can log without injection; it stays null until
        /// Configure has run StartLogging, so logging before that fails.
        /// </summary>
        public static ILogger log;

        /// <summary>
        /// Registers the services and devices of the plugin.
        /// </summary>
        /// <param name="options"><see cref="PluginConfiguration"/></param>
        public override void Configure(PluginConfiguration options)
        {
            // Logging must start before registration because the services and devices created
            // afterwards write to this logger.
            StartLogging();

            // Add a singleton instance of the signalr websocket container service that holds all registered clients
            // Add the PanelDiscovery to the manager to allow discovery of added panels (this solves the dicovery issue with deploying device plugins from a server to an appliance)
            options.AddSingleton<IRestClientContainer, RestClientContainer>()
                   .AddSingleton<IWebSocketClientContainerService, WebSocketClientContainerService>()
                   .AddDiscoveryManager<BradeTraDiscovery>()
                   .RegisterDevice(new DeviceRegistration(EDeviceType.RGBLight, typeof(PanelLedDevice), typeof(PanelLedDeviceConfiguration), typeof(BradeTraEntryPoint)))
                   .RegisterDevice(new DeviceRegistration(EDeviceType.AirQualitySensor, typeof(PanelAirSensor), typeof(PanelAirSensorConfiguration), typeof(BradeTraEntryPoint)))
                   .RegisterDevice(new DeviceRegistration(EDeviceType.BrightnessSensor, typeof(PanelBrightnessSensor), typeof(PanelBrightnessSensorConfiguration), typeof(BradeTraEntryPoint)))
                   .RegisterDevice(new DeviceRegistration(EDeviceType.WallMountedPresenceSensor, typeof(PanelDistanceSensor), typeof(PanelDistanceSensorConfiguration), typeof(BradeTraEntryPoint)))
                   .WarmUpServices(typeof(IWebSocketClientContainerService), typeof(IRestClientContainer));
        }

        private static void StartLogging()
        {
            // Writes Information and above to logs/youvi-plugin/youvi-plugin.txt under the process
            // working directory. Files are capped at 102400 bytes, which is 100 KB.
            log = new LoggerConfiguration()
                .MinimumLevel.Information()
                .WriteTo.File(Path.Combine(Directory.GetCurrentDirectory(),"logs","youvi-plugin","youvi-plugin.txt"), LogEventLevel.Information, @"{Timestamp:HH:mm:ss} {Level:u3} {Message:lj}{NewLine}{Exception}", null, 102400)
                .CreateLogger();
        }

        /// <summary>
        /// Called when the plugin is used for the last time.
        /// </summary>
        public override void Dispose()
        {
            // Dispose the collection on shutdown
            ((IWebSocketClientContainerService)Configuration.Resolve(typeof(IWebSocketClientContainerService)))
                .RegisteredClients
                .ToList()
                .ForEach(x => x.DisposeAsync());
        }
    }
}
