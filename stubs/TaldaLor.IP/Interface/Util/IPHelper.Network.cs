// Stand-in for the TaldaLor.IP.Interface.Util library, which is not available: only the members this code calls.
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using TaldaLor.IP.Interface.CommonType;

namespace TaldaLor.IP.Interface.Util
{
    public static partial class IPHelper
    {
        /// <summary>The first LAN address, or null when there is none.</summary>
        public static IPAddress FindLanAddress()
        {
            return FindLanAddresses().FirstOrDefault();
        }

        /// <summary>The default gateway of the interface that carries the address, or null.</summary>
        public static IPAddress FindDefaultGateway(IPAddress address)
        {
            return FindInterface(address)?.GetIPProperties().GatewayAddresses
                .Select(g => g.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
        }

        /// <summary>The IPv4 subnet mask of the address, or null when no interface carries it.</summary>
        public static IPAddress FindSubnetMask(IPAddress address)
        {
            return FindInterface(address)?.GetIPProperties().UnicastAddresses
                .FirstOrDefault(a => a.Address.Equals(address))?.IPv4Mask;
        }

        /// <summary>
        /// KNXnet/IP interfaces reachable from here. There is no KNX installation on this machine: the
        /// only interfaces are the simulated routers this process runs.
        /// </summary>
        public static Task<IEnumerable<IPInterfaceSearch>> SearchIPInterface()
        {
            return Task.FromResult<IEnumerable<IPInterfaceSearch>>(TaldaLor.IP.Router.IPRouterWorker.RunningRouters().ToList());
        }

        private static NetworkInterface FindInterface(IPAddress address)
        {
            if (address == null)
            {
                return null;
            }
            return NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.GetIPProperties().UnicastAddresses.Any(a => a.Address.Equals(address)));
        }
    }
}
