// Stand-in for the TaldaLor.IP.Router.Common.Model library, which is not available: only the members this code calls.
namespace TaldaLor.IP.Router.Common.Model
{
    /// <summary>State of the router's KNX side and of its IP side.</summary>
    public enum EConnectionState
    {
        NotConnected,
        Connecting,
        Open,
        IPConnected,
        Disconnected,
        Closed
    }

    /// <summary>Whether the KNX line (bus voltage) is present at the interface, or the interface was unplugged.</summary>
    public enum ECableState
    {
        Unknown,
        Connected,
        Disconnected,
        Removed
    }

    /// <summary>A change of the router's connection: the new state and the cable state.</summary>
    public class ConnectionState
    {
        public ConnectionState(EConnectionState state, ECableState cableState)
        {
            State = state;
            CableState = cableState;
        }

        public EConnectionState State { get; }

        /// <summary>The router's own connection state (the same value as State).</summary>
        public EConnectionState RouterConnectionState => State;

        public ECableState CableState { get; }
    }

    /// <summary>Current status of a running router.</summary>
    public class RouterStatus
    {
        public EConnectionState ConnectionState { get; internal set; } = EConnectionState.NotConnected;

        public ECableState CableState { get; internal set; } = ECableState.Unknown;
    }

    /// <summary>A KNX USB interface the router tunnels through.</summary>
    public class UsbDevice
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public string SerialNumber { get; set; }

        public int DeviceIndex { get; set; }
    }
}
