using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace GALNOTO.Logic.Service.Helpers;

internal static class IPHelper
{
    /// <summary>
    /// The IPv4 addresses of the network interfaces that are up, loopback excluded.
    /// </summary>
    public static IEnumerable<IPAddress> FindLanAddresses() =>
        NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
            .SelectMany(n => n.GetIPProperties().UnicastAddresses.Select(u => u.Address))
            .Where(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a))
            .ToList();
}
