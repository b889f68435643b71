// Stand-in for the TaldaLor.IP.Router.Settings library, which is not available: only the members this code calls.
using System.Net;
using TaldaLor.Interface.Driver;
using TaldaLor.IP.Interface.CommonType;
using TaldaLor.IP.Router.Common.Filters;
using TaldaLor.IP.Router.Common.Model;

namespace TaldaLor.IP.Router.Settings
{
    /// <summary>How a router is started: its KNX side (USB device or TP-UART port) and its KNXnet/IP side.</summary>
    public class IPRouterSettings
    {
        public bool IsIPRoutingOn { get; set; }

        public string FriendlyName { get; set; }

        public string DisplayName { get; set; }

        public IndividualAddress PhysicalAddress { get; set; }

        /// <summary>The router's individual address (its physical address).</summary>
        public IndividualAddress IndividualAddress => PhysicalAddress;

        public IPAddress RoutingMulticastAddress { get; set; }

        public IPAddress IPAddress { get; set; }

        public IPAddress Gateway { get; set; }

        public IPAddress SubnetMask { get; set; }

        public GroupAddressType GroupAddressType { get; set; } = GroupAddressType.ThreeLevel;

        public List<FilterRule> RoutingInboundFilterRules { get; set; } = new();

        public List<FilterRule> RoutingOutboundFilterRules { get; set; } = new();

        /// <summary>USB interface of an open request.</summary>
        public UsbDevice UsbDevice { get; set; }

        /// <summary>USB interface of a reconnect.</summary>
        public UsbDevice TunnelingUsbDevice { get; set; }

        /// <summary>TP-UART serial port.</summary>
        public string PortName { get; set; }
    }
}
