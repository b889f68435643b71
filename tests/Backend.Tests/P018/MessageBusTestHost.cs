using System.Net;
using System.Net.Sockets;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.MessageBus.Service;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Backend.Tests.P018;

/// <summary>
/// Starts the message bus as 019's Program does (ServiceAdapter in a generic host) on two free loopback ports and
/// stops it when the tests of the "MessageBus" collection (or a fixture that makes its own) are done. The ports reach
/// the broker, and the services a test starts with WithBusPorts, the way the programs read them: written to
/// ServicesConfiguration.dat where YouviServicesConfigurationManager.Read() looks, the file being put back as it was
/// once they have read it.
/// </summary>
public sealed class MessageBusTestHost : IDisposable
{
    private static readonly object FileGate = new();
    private readonly IHost _host;
    private Action _putBack;

    public YouviServicesConfiguration Configuration { get; }

    public MessageBusTestHost()
    {
        Configuration = YouviServicesConfigurationManager.Read() ?? new YouviServicesConfiguration { MySQLServerPort = 3306 };
        Configuration.ZeroMQSubPort = FreePort();
        Configuration.ZeroMQPubPort = FreePort();
        _host = new HostBuilder()
            .ConfigureServices(services =>
            {
                services.AddSingleton(new TaskCompletionSource<bool>());
                services.AddHostedService<ServiceAdapter>();
            })
            .Build();
        WithBusPorts(() => { _host.StartAsync().GetAwaiter().GetResult(); return true; });
    }

    /// <summary>
    /// Runs start with this bus's ports in ServicesConfiguration.dat; the file is put back as it was right after, or,
    /// with keep, once this host is disposed.
    /// </summary>
    public T WithBusPorts<T>(Func<T> start, bool keep = false)
    {
        lock (FileGate)
        {
            string path = YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            string originalContent = File.Exists(path) ? File.ReadAllText(path) : null;
            YouviServicesConfigurationManager.Write(Configuration);
            try
            {
                return start();
            }
            finally
            {
                if (keep)
                    _putBack = () => PutBack(path, originalContent);
                else
                    PutBack(path, originalContent);
            }
        }
    }

    private static void PutBack(string path, string originalContent)
    {
        if (originalContent != null)
            File.WriteAllText(path, originalContent);
        else
            File.Delete(path);
    }

    public void Dispose()
    {
        _host.StopAsync(TimeSpan.FromSeconds(5)).GetAwaiter().GetResult();
        _host.Dispose();
        if (_putBack != null)
            lock (FileGate)
                _putBack();
    }

    private static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}

[CollectionDefinition("MessageBus")]
public class MessageBusCollection : ICollectionFixture<MessageBusTestHost>
{
}
