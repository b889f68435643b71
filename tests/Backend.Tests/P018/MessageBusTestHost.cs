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
/// stops it when the tests of the "MessageBus" collection are done. The ports reach the broker the way the program
/// reads them: written to ServicesConfiguration.dat where YouviServicesConfigurationManager.Read() looks, the file
/// being put back as it was once the broker has read it.
/// </summary>
public sealed class MessageBusTestHost : IDisposable
{
    private static readonly object FileGate = new();
    private readonly IHost _host;

    public YouviServicesConfiguration Configuration { get; }

    public MessageBusTestHost()
    {
        lock (FileGate)
        {
            string path = YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            string originalContent = File.Exists(path) ? File.ReadAllText(path) : null;
            try
            {
                Configuration = YouviServicesConfigurationManager.Read() ?? new YouviServicesConfiguration { MySQLServerPort = 3306 };
                Configuration.ZeroMQSubPort = FreePort();
                Configuration.ZeroMQPubPort = FreePort();
                YouviServicesConfigurationManager.Write(Configuration);

                _host = new HostBuilder()
                    .ConfigureServices(services =>
                    {
                        services.AddSingleton(new TaskCompletionSource<bool>());
                        services.AddHostedService<ServiceAdapter>();
                    })
                    .Build();
                _host.StartAsync().GetAwaiter().GetResult();
            }
            finally
            {
                if (originalContent != null)
                    File.WriteAllText(path, originalContent);
                else
                    File.Delete(path);
            }
        }
    }

    public void Dispose()
    {
        _host.StopAsync(TimeSpan.FromSeconds(5)).GetAwaiter().GetResult();
        _host.Dispose();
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
