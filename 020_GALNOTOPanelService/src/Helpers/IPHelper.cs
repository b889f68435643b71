using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace GALNOTO.PanelService.Helpers
{
    public static class IPHelper
    {
        /// <summary>
        /// IPv4 address of the first operational network interface that has a gateway (the LAN),
        /// else of any operational non-loopback interface, else the loopback address.
        /// </summary>
        public static IPAddress FindLanAddressOrLoopback()
        {
            var interfaces = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetIPProperties())
                .ToList();

            IPAddress Ipv4(IPInterfaceProperties p) => p.UnicastAddresses
                .Select(a => a.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);

            return interfaces.Where(p => p.GatewayAddresses.Any()).Select(Ipv4).FirstOrDefault(a => a != null)
                   ?? interfaces.Select(Ipv4).FirstOrDefault(a => a != null)
                   ?? IPAddress.Loopback;
        }
    }
}
