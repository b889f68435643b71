// Stand-in for the TaldaLor.IP.Router library, which is not available: only the members this code calls.
// There is no KNX interface here: the router's KNX side is the simulated KnxLine of this process.
using System.Net;
using TaldaLor.Interface.Driver;
using TaldaLor.Interface.Messages;
using TaldaLor.IP.Interface.CommonType;
using TaldaLor.IP.Router.Common.Filters;
using TaldaLor.IP.Router.Common.Model;
using TaldaLor.IP.Router.Settings;

namespace TaldaLor.IP.Router
{
    /// <summary>
    /// KNXnet/IP router over one KNX interface. Started, it is attached to the KNX line: telegrams from
    /// the line that pass the inbound filter are raised as TelegramReceived, telegrams given to
    /// SendMessage that pass the outbound filter go onto the line.
    /// </summary>
    public class IPRouterWorker : IDisposable
    {
        private readonly object sync = new();
        private IPRouterSettings settings;
        private List<FilterRule> inboundRules = new();
        private List<FilterRule> outboundRules = new();
        private GroupAddressType groupAddressType = GroupAddressType.ThreeLevel;

        public event EventHandler<TelegramMessage> TelegramReceived;

        public event EventHandler<ConnectionState> KnxConnectionStateChanged;

        public RouterStatus Status { get; } = new RouterStatus();

        public ConnectionState ConnectionState => new ConnectionState(Status.ConnectionState, Status.CableState);

        public bool IsKnxConnected => Status.ConnectionState == EConnectionState.IPConnected;

        /// <summary>The USB interface the router tunnels through, null on TP-UART or when stopped.</summary>
        public UsbDevice TunnelingInterface { get; private set; }

        /// <summary>The TP-UART port the router uses, null on USB or when stopped.</summary>
        public string TunnelingPortName { get; private set; }

        public void StartIPRouter(IPRouterSettings routerSettings)
        {
            if (routerSettings == null)
            {
                throw new ArgumentNullException(nameof(routerSettings));
            }
            lock (sync)
            {
                settings = routerSettings;
                inboundRules = routerSettings.RoutingInboundFilterRules ?? new List<FilterRule>();
                outboundRules = routerSettings.RoutingOutboundFilterRules ?? new List<FilterRule>();
                groupAddressType = routerSettings.GroupAddressType;
                TunnelingInterface = routerSettings.UsbDevice ?? routerSettings.TunnelingUsbDevice;
                TunnelingPortName = TunnelingInterface == null ? routerSettings.PortName : null;
            }
            SetState(EConnectionState.Connecting, ECableState.Unknown);
            KnxLine.Attach(this);
            SetState(EConnectionState.IPConnected, ECableState.Connected);
        }

        public void StopIPRouter()
        {
            bool wasStarted = KnxLine.Attached().Contains(this);
            KnxLine.Detach(this);
            lock (sync)
            {
                TunnelingInterface = null;
                TunnelingPortName = null;
            }
            if (wasStarted || Status.ConnectionState != EConnectionState.NotConnected)
            {
                SetState(EConnectionState.NotConnected, ECableState.Unknown);
            }
        }

        /// <summary>Reopens the KNX side with new settings (e.g. the USB device moved to another path).</summary>
        public void RestartKnxConnection(IPRouterSettings routerSettings)
        {
            StopIPRouter();
            StartIPRouter(routerSettings);
        }

        /// <summary>Moves the KNXnet/IP side to another local address.</summary>
        public void RestartIpConnection(IPAddress ipAddress)
        {
            IPRouterSettings current;
            lock (sync)
            {
                current = settings;
            }
            if (current == null)
            {
                return;
            }
            current.IPAddress = ipAddress;
            RestartKnxConnection(current);
        }

        public void UpdateFilterRules(List<FilterRule> inbound, List<FilterRule> outbound, GroupAddressType type)
        {
            lock (sync)
            {
                inboundRules = inbound ?? new List<FilterRule>();
                outboundRules = outbound ?? new List<FilterRule>();
                groupAddressType = type;
            }
        }

        /// <summary>Sends a telegram onto the KNX line; group telegrams must pass the outbound filter.</summary>
        public DriverResult SendMessage(Telegram telegram)
        {
            if (telegram == null)
            {
                return new DriverResult(false, "No telegram");
            }
            if (!IsKnxConnected)
            {
                return new DriverResult(false, "KNX connection is not open");
            }
            if (!Passes(telegram, outboundRules))
            {
                return new DriverResult(false, "Blocked by the outbound filter");
            }
            KnxLine.Send(this, telegram);
            return new DriverResult(true);
        }

        internal void ReceiveFromLine(Telegram telegram)
        {
            if (IsKnxConnected && Passes(telegram, inboundRules))
            {
                TelegramReceived?.Invoke(this, new TelegramMessage(telegram));
            }
        }

        /// <summary>The running routers of this process as a KNXnet/IP search would find them.</summary>
        internal static IEnumerable<IPInterfaceSearch> RunningRouters()
        {
            foreach (var router in KnxLine.Attached())
            {
                var s = router.settings;
                if (s == null)
                {
                    continue;
                }
                yield return new IPInterfaceSearch
                {
                    IPAddress = s.IPAddress ?? IPAddress.Loopback,
                    PortNumber = 3671,
                    KNXMedium = "TP1",
                    DeviceStatus = "0",
                    ServiceFamilies = new List<string> { "Core", "DeviceManagement", "Tunnelling", "Routing" },
                    IndividualAddress = s.PhysicalAddress?.ToString(),
                    ProjectInstallationIdentifier = "0",
                    SerialNumber = new byte[6],
                    RoutingMulticastAddress = s.RoutingMulticastAddress,
                    MACAddress = "00:00:00:00:00:00",
                    FriendlyName = s.FriendlyName
                };
            }
        }

        private bool Passes(Telegram telegram, List<FilterRule> rules)
        {
            if (telegram.DestinationAddressType != DestinationAddressType.GroupAddress)
            {
                return true;
            }
            List<FilterRule> current;
            GroupAddressType type;
            lock (sync)
            {
                current = rules;
                type = groupAddressType;
            }
            return telegram.DestinationAddress != null && telegram.DestinationAddress.Length == 2
                && current.Any(rule => rule.Matches(telegram.DestinationAddress, type));
        }

        private void SetState(EConnectionState state, ECableState cableState)
        {
            Status.ConnectionState = state;
            Status.CableState = cableState;
            KnxConnectionStateChanged?.Invoke(this, new ConnectionState(state, cableState));
        }

        public void Dispose()
        {
            StopIPRouter();
        }
    }
}
