using System.Net;
using System.Net.Sockets;

namespace GALNOTO.REST.Service.Helpers
{
    /// <summary>Checks of address text sent to the settings routes.</summary>
    public static class IPAddressHelper
    {
        /// <summary>True for an IPv4 address written as four dot-separated numbers, e.g. "192.168.1.20".</summary>
        public static bool ValidateIPAddress(string address)
        {
            return !string.IsNullOrWhiteSpace(address)
                && address.Split('.').Length == 4
                && IPAddress.TryParse(address, out IPAddress parsed)
                && parsed.AddressFamily == AddressFamily.InterNetwork;
        }
    }
}
