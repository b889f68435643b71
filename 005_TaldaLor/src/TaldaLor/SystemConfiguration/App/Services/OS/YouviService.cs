/*
 * Discovers servers on the message bus and connects this app to one. It hands the server in turn
 * to the REST client, the service manager and the hub connection, then records it in the
 * configuration and as ConnectedYouvi. Init hooks two hub events once: heartbeats push a one-shot
 * watchdog timer three minutes further, and update notices set IsYouviUpdating. ConnectYouvi calls
 * Init itself and re-creates the watchdog on each successful connect. If the timer fires,
 * Disconnected clears the connection, shows a warning dialog and raises ConnectedYouviChanged with
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.DependencyInjection;
using GALNOTO.MessageBus.Common;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Configuration;
using TaldaLor.SystemConfiguration.App.Controls;
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using TaldaLor.SystemConfiguration.App.Services.ServiceManager;
using TaldaLor.SystemConfiguration.App.Services.WebSocket;
using TaldaLor.SystemConfiguration.App.Services.YouviRestService;

namespace TaldaLor.SystemConfiguration.App.Services.OS;

/// <summary>
/// Finds the servers in the network (3 s discovery) and connects to one: REST client, service manager, the server's
/// hub. A server that sends no heartbeat for three minutes counts as disconnected.
/// </summary>
public class YouviService : IYouviService
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<YouviService>();
    /// <summary>
    /// Period of silence after which the timer calls Disconnected; each heartbeat restarts the full
    /// three minutes.
    /// </summary>
    private static readonly TimeSpan HeartbeatTimeout = TimeSpan.FromMinutes(3);
    private const int DiscoveryTimeoutInMs = 3000;

    private readonly IConfigurationRepository configRepo = Ioc.Default.GetService<IConfigurationRepository>();
    private readonly IWebSocketService webSocketService = Ioc.Default.GetService<IWebSocketService>();
    private Timer heartbeatTimer;
    /// <summary>
    /// Guards Init so the hub handlers are attached only once, however often ConnectYouvi runs.
    /// </summary>
    private bool initialized;

    public event EventHandler<YouviOsInformation> ConnectedYouviChanged;
    public event EventHandler<YouviOsInformation> SyncConnectionToYouviChanged;

    public YouviOsInformation ConnectedYouvi { get; private set; }

    public bool IsYouviUpdating { get; private set; }

    public bool HasCameras { get; private set; }

    public void Init()
    {
        if (initialized)
        {
            return;
        }
        initialized = true;
        // Before the first connect the timer is null and heartbeats are ignored.
        // Timeout.InfiniteTimeSpan as the period keeps the timer one-shot.
        webSocketService.HeartbeatMessageReceived += (s, e) => heartbeatTimer?.Change(HeartbeatTimeout, Timeout.InfiniteTimeSpan);
        // Only set here; ConnectYouvi puts it back to false on the next successful connect.
        webSocketService.YouviUpdateMessageReceived += (s, e) => IsYouviUpdating = true;
    }

    public async Task<IEnumerable<YouviOsInformation>> RefreshYouvis()
    {
        try
        {
            // Waits the full 3000 ms discovery window. Any failure, including the JSON mapping
            // below, yields an empty list rather than an exception.
            var found = await MessageBusAdapter.FindAvailableYouviOses(DiscoveryTimeoutInMs);
            // The bus library's discovery answer has the same fields as this app's model.
            return found.Select(f => JsonConvert.DeserializeObject<YouviOsInformation>(JsonConvert.SerializeObject(f))).ToList();
        }
        catch (Exception ex)
        {
            log.Warn("Discovery failed", ex);
            return Enumerable.Empty<YouviOsInformation>();
        }
    }

    public async Task<YouviOsInformation> ConnectYouvi(YouviOsInformation os)
    {
        // Init runs before the timer is created, so the heartbeat handler that pushes the timer is
        // already in place.
        Init();
        if (os == null)
        {
            return null;
        }

        try
        {
            log.Info("Connecting to {0}", os);
            // If any of these four awaits throws, the catch returns null before configRepo,
            // ConnectedYouvi or the timer are touched. A failed attempt therefore leaves this
            // class's state and the stored server id as they were.
            await Ioc.Default.GetService<IYouviRestService>().SetYouvi(os);
            await Ioc.Default.GetService<IServiceManager>().SetYouvi(os);
            await webSocketService.OpenWSConnection(os);
            HasCameras = await Ioc.Default.GetService<IYouviRestService>().HasCameraDevices();

            configRepo.YouviId = os.Id;
            configRepo.LastYouviIsLocal = IsLocalAddress(os.IpAddress);
            IsYouviUpdating = false;
            os.IsConnected = true;
            ConnectedYouvi = os;

            // The old watchdog is disposed so only the new connection's timer can call
            // Disconnected.
            heartbeatTimer?.Dispose();
            // The callback runs on a thread-pool thread, so Disconnected and the handlers of its
            // event do not run on the UI thread.
            heartbeatTimer = new Timer(_ => Disconnected(), null, HeartbeatTimeout, Timeout.InfiniteTimeSpan);

            ConnectedYouviChanged?.Invoke(this, os);
            SyncConnectionToYouviChanged?.Invoke(this, os);
            return os;
        }
        catch (Exception ex)
        {
            log.Warn($"Connecting to {os.IpAddress} failed", ex);
            return null;
        }
    }

    private void Disconnected()
    {
        log.Warn("No heartbeat from {0}, disconnected", ConnectedYouvi);
        if (ConnectedYouvi != null)
        {
            ConnectedYouvi.IsConnected = false;
        }
        ConnectedYouvi = null;
        // When no dialog service is registered the dialog is skipped and the event below still
        // fires.
        Ioc.Default.GetService<IMessageDialogService>()?.ShowConfirmationDialog(EDialogType.Warning, nameof(Properties.Resources.YouviHasDisconnected));
        ConnectedYouviChanged?.Invoke(this, null);
    }

    private static bool IsLocalAddress(string ipAddress)
    {
        if (!IPAddress.TryParse(ipAddress, out IPAddress address))
        {
            return false;
        }
        // Text that is not an IP address, such as a host name, counts as not local. Otherwise
        // loopback, or any unicast address of any interface on this PC, counts as local.
        return IPAddress.IsLoopback(address) || NetworkInterface.GetAllNetworkInterfaces()
            .SelectMany(n => n.GetIPProperties().UnicastAddresses)
            .Any(a => a.Address.Equals(address));
    }
}
