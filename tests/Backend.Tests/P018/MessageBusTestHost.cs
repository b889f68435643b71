using System.Net;
using System.Net.Sockets;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.MessageBus.Service;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Backend.Tests.P018;

/// <summary>
/// Starts the message bus (019's ServiceAdapter in a generic host, as Program does) once per test run on two free
/// loopback ports. The ports are written to ServicesConfiguration.dat where YouviServicesConfigurationManager.Read()
/// looks (other keys kept), so every service under test finds this bus; the file is restored and the bus stopped
/// when the test process exits.
/// </summary>
public static class MessageBusTestHost
{
    private static readonly object Gate = new();
    private static YouviServicesConfiguration _configuration;
    private static IHost _host;
    private static string _originalContent;

    public static YouviServicesConfiguration Start()
    {
        lock (Gate)
        {
            if (_configuration != null)
                return _configuration;

            string path = YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            _originalContent = File.Exists(path) ? File.ReadAllText(path) : null;

            var configuration = YouviServicesConfigurationManager.Read() ?? new YouviServicesConfiguration { MySQLServerPort = 3306 };
            configuration.ZeroMQSubPort = FreePort();
            configuration.ZeroMQPubPort = FreePort();
            YouviServicesConfigurationManager.Write(configuration);

            _host = new HostBuilder()
                .ConfigureServices(services =>
                {
                    services.AddSingleton(new TaskCompletionSource<bool>());
                    services.AddHostedService<ServiceAdapter>();
                })
                .Build();
            _host.StartAsync().GetAwaiter().GetResult();
            AppDomain.CurrentDomain.ProcessExit += (_, _) => Stop();

            _configuration = configuration;
            return configuration;
        }
    }

    private static void Stop()
    {
        _host?.StopAsync().GetAwaiter().GetResult();
        _host?.Dispose();
        string path = YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
        if (_originalContent != null)
            File.WriteAllText(path, _originalContent);
        else
            File.Delete(path);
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
