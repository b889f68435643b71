/*
 * Hosts device plugins and announces them over a message bus. The constructor reads the REST
 * service port from configuration and hands that port to a new bus connection and a new
 * application object. It also replaces the process-wide Json.NET defaults. Plugins must be added
 * through AddPlugin before KeepAlive runs, because KeepAlive reads the plugin list only once,
 * after connecting, to publish the started message. It then waits until cancelled. Dispose shuts
 * down the application and the bus, then each plugin.
 */
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using System.Reflection;
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;
using GALNOTO.SDK.DevicePlugins.Connector.Helpers;
using GALNOTO.SDK.DevicePlugins.Connector.Mappers;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;

namespace GALNOTO.SDK.DevicePlugins.Connector;

public class GalnotoConnection : IDisposable
{
    /// <summary>
    /// One logger instance, shared across every connection object.
    /// </summary>
    private readonly static LogManagerFactory _log = LogManager.GetLogger<GalnotoConnection>();

    private MessageBusConnection _messageBusConnection;
    private GalnotoApplication _galnotoApplication;
    private bool disposedValue;
    public GalnotoConnection(bool isDebug = false)
    {
        _log.Info("GALNOTO Plugin Connector Version: " + GetAssemblyVersion());

        var restServicePort = GalnotoServicesConfigurationManager.Read().RESTServicePort;

        _messageBusConnection = new MessageBusConnection(restServicePort);

        // The application starts with an empty plugin collection; AddPlugin fills it later.
        _galnotoApplication = new GalnotoApplication(_messageBusConnection, [], restServicePort, isDebug);

        // Sets global state: every JsonConvert call in the process that gets no explicit settings
        // will produce indented UTC output with string enums.
        SetJsonNetDefaults();
    }
    public async Task KeepAlive(CancellationToken cancellationToken)
    {
        try
        {
            await _messageBusConnection.Connect();

            // This takes a snapshot, so plugins added after this point are missing from the
            // published message.
            var pluginsDTOs = _galnotoApplication.Plugins.Select(PluginMapper.Map).ToList();

            await _messageBusConnection.PublishMessage(new PluginsServiceStartedMessage(pluginsDTOs));

            // The infinite delay keeps the task alive until the token is cancelled. Cancellation
            // arrives as TaskCanceledException, which is logged below at Info level, so KeepAlive
            // returns normally on shutdown.
            await Task.Delay(Timeout.InfiniteTimeSpan, cancellationToken);
        }
        catch (ArgumentOutOfRangeException ex)
        {
            _log.Error("Failed to keep GALNOTO.SDK.DevicePlugins.Connector alive.", ex);
        }
        catch (ObjectDisposedException ex)
        {
            // Task.Delay throws this when the token's source has already been disposed.
            _log.Warn("GalnotoConnection: Task.Delay - ObjectDisposedException.", ex);
        }
        catch (TaskCanceledException)
        {
            _log.Info("GalnotoConnection: Task.Delay - TaskCanceledException");
        }
        catch (Exception ex)
        {
            // Any other failure is logged and swallowed, including ones from Connect or
            // PublishMessage, so the caller's await completes without an exception.
            _log.Error("Failed to keep GALNOTO.SDK.DevicePlugins.Connector alive.", ex);
        }
    }

    public void AddPlugin<T>(Guid pluginId) where T : GalnotoPlugin
    {
        _galnotoApplication.LoadPlugin<T>(pluginId);
    }

    public void AddPlugin<T>() where T : GalnotoPlugin
    {
        _galnotoApplication.LoadPlugin<T>();
    }

    private void SetJsonNetDefaults()
    {
        var settings = new JsonSerializerSettings()
        {
            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
            ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
            Formatting = Formatting.Indented,
            ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver(),
            Converters =
            {
                new Newtonsoft.Json.Converters.StringEnumConverter()
            }
        };

        // The lambda returns the same settings instance on every call rather than a fresh copy.
        JsonConvert.DefaultSettings = () => settings;
    }

    /// <summary>
    /// Reports the entry assembly's version, which is the host executable, not this library.
    /// </summary>
    public static string GetAssemblyVersion() => Assembly.GetEntryAssembly()
        .GetName().Version.ToString();
    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // This guard turns a second Dispose call into a no-op.
        if (!disposedValue)
        {
            if (disposing)
            {
                _log.Info("GALNOTO.SDK.DevicePlugins.Connector: Dispose");
                _galnotoApplication.Dispose();
                _messageBusConnection.Dispose();

                _log.Info("GalnotoConnection: Disposing plugins");

                foreach (var plugin in _galnotoApplication.Plugins)
                {
                    try
                    {
                        // Each plugin is wrapped separately, so one failing Dispose is logged and
                        // the remaining plugins are still disposed.
                        plugin.Dispose();
                    }
                    catch (Exception ex)
                    {
                        _log.Error($"Plugin {plugin.Name} could not be disposed.", ex);
                    }
                }

                _galnotoApplication = null;
                _messageBusConnection = null;
            }

            disposedValue = true;
        }
    }
}
