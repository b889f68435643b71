/*
 * Tracks the connected server's KNX connection state from two sources. State messages from the
 * WebSocket service set it directly. A change of connected server triggers a background REST read,
 * or a reset to the default state when the server is gone. Both paths go through the
 * ConnectionState setter, which raises ConnectionStateChanged only on a real change.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.DependencyInjection;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using TaldaLor.SystemConfiguration.App.Services.OS;
using TaldaLor.SystemConfiguration.App.Services.WebSocket;
using TaldaLor.SystemConfiguration.App.Services.YouviRestService;

namespace TaldaLor.SystemConfiguration.App.Services.KnxService;

/// <summary>
/// The KNX connection state of the connected server: read over REST when a server is connected, then followed through
/// the server's connection-state messages.
/// </summary>
public class KnxService : IKnxService
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<KnxService>();
    private readonly IYouviRestService youviRestService;
    private KNXConnectionState connectionState;

    public KnxService()
    {
        youviRestService = Ioc.Default.GetService<IYouviRestService>();
        // Each WebSocket state message overwrites the state, even while a REST read is still
        // running.
        Ioc.Default.GetService<IWebSocketService>().ConnectionStateMessageReceived += (s, message) => ConnectionState = message.Message;
        Ioc.Default.GetService<IYouviService>().ConnectedYouviChanged += YouviService_ConnectedYouviChanged;
    }

    public event EventHandler<KNXConnectionState> ConnectionStateChanged;

    public KNXConnectionState ConnectionState
    {
        get => connectionState;
        private set
        {
            // Repeated equal states raise no event.
            if (connectionState != value)
            {
                connectionState = value;
                ConnectionStateChanged?.Invoke(this, value);
            }
        }
    }

    private void YouviService_ConnectedYouviChanged(object sender, YouviOsInformation youvi)
    {
        if (youvi == null)
        {
            // A disconnect resets the state to the enum's default value.
            ConnectionState = default;
            return;
        }

        // Runs off the caller's thread. A failed read is logged and the previous state is kept.
        // The event may then fire on a thread-pool thread.
        _ = Task.Run(async () =>
        {
            try
            {
                ConnectionState = await youviRestService.FetchKnxConnection();
            }
            catch (Exception ex)
            {
                log.Warn("Reading the KNX connection state failed", ex);
            }
        });
    }
}
