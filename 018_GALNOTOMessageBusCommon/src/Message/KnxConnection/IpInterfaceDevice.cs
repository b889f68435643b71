using TaldaLor.IP.Interface.CommonType;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>
    /// Ein gefundener KNX-IP-Interface.
    /// </summary>
    public class IpInterfaceDevice
    {
        /// <summary>
        /// IP-Adresse des KNX-IP-Interfaces.
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// UDP-Portnummer des KNX-IP-Interfaces.
        /// </summary>
        public int PortNumber { get; set; }

        /// <summary>
        /// KNX-IP-Medium des KNX-IP-Interfaces.
        /// <remarks>siehe PID_MEDIUM_TYPE in IP Device Management, Version 1.1 AS03</remarks>
        /// </summary>
        public string KNXMedium { get; set; }

        /// <summary>
        /// KNX-IP-Lastmanagement des KNX-IP-Interfaces.
        /// <remarks>siehe PID_DEVICE_STATE in IP Device Management, Version 1.1 AS03</remarks>
        /// </summary>
        public string DeviceStatus { get; set; }

        /// <summary>
        /// KNX-IP-Individual Address des KNX-IP-Interfaces im KNX-Netzwerk.
        /// <remarks>siehe PID_IA in IP Device Management, Version 1.1 AS03</remarks>
        /// </summary>
        public string IndividualAddress { get; set; }

        /// <summary>
        /// KNX-IP-Projektkennung des KNX-IP-Interfaces.
        /// <remarks>siehe PID_INSTALL_ID in IP Device Management, Version 1.1 AS03</remarks>
        /// </summary>
        public string ProjectInstallationIdentifier { get; set; }

        /// <summary>
        /// KNX-IP-Seriennummer des KNX-IP-Interfaces.
        /// <remarks>siehe PID_SERIAL_NUMBER in IP Device Management, Version 1.1 AS03</remarks>
        /// </summary>
        public byte[] SerialNumber { get; set; }

        /// <summary>
        /// Routing-Multicast-Adresse des KNX-IP-Interfaces.
        /// <remarks>siehe PID_ROUTING_MULTICAST_ADDRESS in IP Device Management, Version 1.1 AS03</remarks>
        /// </summary>
        public string RoutingMulticastAddress { get; set; }

        /// <summary>
        /// KNX-IP-MAC-Adresse des KNX-IP-Interfaces.
        /// <remarks>siehe PID_MAC_ADDRESS in IP Device Management, Version 1.1 AS03</remarks>
        /// </summary>
        public string MACAddress { get; set; }

        /// <summary>
        /// KNX-IP-Friendly Name des KNX-IP-Interfaces.
        /// <remarks>siehe PID_FRIENDLY_NAME in IP Device Management, Version 1.1 AS03</remarks>
        /// </summary>
        public string FriendlyName { get; set; }

        /// <summary>
        /// Services des KNX-IP-Protokolls, die das KNX-IP-Interface unterstützt.
        /// <remarks>Siehe Core, Version 02, Abgestimmter Standard 4</remarks>
        /// </summary>
        public List<string> ServiceFamilies { get; set; }

        /// <summary>
        /// Leaves every property at its default: strings, lists and the array are null, and
        /// PortNumber is 0.
        /// </summary>
        public IpInterfaceDevice()
        {

        }

        /// <summary>
        /// Converts a search result into plain strings and lists. ipInterfaceSearch and its
        /// IPAddress, IndividualAddress and RoutingMulticastAddress must not be null, because each
        /// one is read or has ToString called on it.
        /// </summary>
        public IpInterfaceDevice(IPInterfaceSearch ipInterfaceSearch)
        {
            this.IPAddress = ipInterfaceSearch.IPAddress.ToString();
            this.PortNumber = ipInterfaceSearch.PortNumber;
            this.KNXMedium = ipInterfaceSearch.KNXMedium;
            this.DeviceStatus = ipInterfaceSearch.DeviceStatus;
            // Copied into a new list, so later changes to the source collection do not reach this
            // device. A null source throws here.
            this.ServiceFamilies = new List<string>(ipInterfaceSearch.ServiceFamilies);
            this.IndividualAddress = ipInterfaceSearch.IndividualAddress.ToString();
            this.ProjectInstallationIdentifier = ipInterfaceSearch.ProjectInstallationIdentifier;
            // The array is assigned, not copied, so both objects share the same bytes.
            this.SerialNumber = ipInterfaceSearch.SerialNumber;
            this.RoutingMulticastAddress = ipInterfaceSearch.RoutingMulticastAddress.ToString();
            this.MACAddress = ipInterfaceSearch.MACAddress;
            this.FriendlyName = ipInterfaceSearch.FriendlyName;
        }

        /// <summary>
        /// ServiceFamilies and SerialNumber print as their type names, not their contents, because
        /// interpolation uses the default ToString of List and byte[].
        /// </summary>
        public override string ToString()
        {
            return $"IpInterfaceDevice IPAddress: {IPAddress}; " +
                $"PortNumber: {PortNumber}; " +
                $"KNXMedium: {KNXMedium}; " +
                $"DeviceStatus: {DeviceStatus}; " +
                $"ServiceFamilies: {ServiceFamilies}; " +
                $"IndividualAddress: {IndividualAddress}; " +
                $"ProjectInstallationIdentifier: {ProjectInstallationIdentifier}; " +
                $"SerialNumber: {SerialNumber}; " +
                $"RoutingMulticastAddress: {RoutingMulticastAddress}; " +
                $"MACAddress: {MACAddress}; " +
                $"FriendlyName: {FriendlyName};";
        }
    }
}
