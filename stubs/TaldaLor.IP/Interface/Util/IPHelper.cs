// Stand-in for the TaldaLor.IP.Interface.Util library, which is not available: only the members this code calls.
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace TaldaLor.IP.Interface.Util
{
    public static partial class IPHelper
    {
        /// <summary>IPv4 unicast addresses of the network interfaces that are up, loopback excluded.</summary>
        public static IPAddress[] FindLanAddresses()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address)
                .Where(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a))
                .ToArray();
        }

        /// <summary>The first LAN address, or 127.0.0.1 when there is none.</summary>
        public static IPAddress FindLanAddressOrLoopback()
        {
            return FindLanAddresses().FirstOrDefault() ?? IPAddress.Loopback;
        }
    }
}
