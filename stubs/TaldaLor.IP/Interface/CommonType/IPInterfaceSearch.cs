// Stand-in for the TaldaLor.IP.Interface.CommonType library, which is not available: only the members this code calls.
using System.Net;

namespace TaldaLor.IP.Interface.CommonType
{
    /// <summary>One KNXnet/IP interface found by a search (SEARCH_RESPONSE contents).</summary>
    public class IPInterfaceSearch
    {
        public IPAddress IPAddress { get; set; }

        public int PortNumber { get; set; }

        public string KNXMedium { get; set; }

        public string DeviceStatus { get; set; }

        public List<string> ServiceFamilies { get; set; } = new();

        public string IndividualAddress { get; set; }

        public string ProjectInstallationIdentifier { get; set; }

        public byte[] SerialNumber { get; set; }

        public IPAddress RoutingMulticastAddress { get; set; }

        public string MACAddress { get; set; }

        public string FriendlyName { get; set; }
    }

    /// <summary>Group address notation of a project: 3-level main/middle/sub, 2-level main/sub, or free (16 bit).</summary>
    public enum GroupAddressType
    {
        FreeLevel,
        TwoLevel,
        ThreeLevel
    }
}
