// Stand-in for the SIPSorcery library, which is not available, written from its callers: SIP URIs and end points.
using System.Net;

namespace SIPSorcery.SIP
{
    public enum SIPSchemesEnum
    {
        sip,
        sips
    }

    public enum SIPProtocolsEnum
    {
        udp,
        tcp,
        tls
    }

    public class SIPURI
    {
        public SIPSchemesEnum Scheme { get; }
        public SIPProtocolsEnum Protocol { get; }
        public string User { get; }
        /// <summary>Host name or address, with ":port" where one is named.</summary>
        public string Host { get; }
        public string ParamsAndHeaders { get; }

        public SIPURI(string user, string host, string paramsAndHeaders)
            : this(user, host, paramsAndHeaders, SIPSchemesEnum.sip, SIPProtocolsEnum.udp)
        {
        }

        public SIPURI(string user, string host, string paramsAndHeaders, SIPSchemesEnum scheme, SIPProtocolsEnum protocol)
        {
            User = user;
            Host = host;
            ParamsAndHeaders = paramsAndHeaders;
            Scheme = scheme;
            Protocol = protocol;
        }

        public override string ToString()
        {
            string user = string.IsNullOrEmpty(User) ? string.Empty : User + "@";
            string transport = Protocol == SIPProtocolsEnum.udp ? string.Empty : ";transport=" + Protocol;
            return Scheme + ":" + user + Host + transport + ParamsAndHeaders;
        }
    }

    public class SIPEndPoint
    {
        public SIPProtocolsEnum Protocol { get; }
        public IPAddress Address { get; }
        public int Port { get; }

        public SIPEndPoint(SIPProtocolsEnum protocol, IPEndPoint endPoint)
        {
            Protocol = protocol;
            Address = endPoint.Address;
            Port = endPoint.Port;
        }

        public IPEndPoint GetIPEndPoint() => new IPEndPoint(Address, Port);

        public override string ToString() => Protocol + ":" + GetIPEndPoint();
    }
}

namespace SIPSorcery.Sys
{
    using System.Net.NetworkInformation;
    using System.Net.Sockets;

    public static class LocalIPConfig
    {
        /// <summary>
        /// The IPv4 address of the first running network interface that is not the loopback one (the loopback address
        /// where there is none).
        /// </summary>
        public static IPAddress GetDefaultIPv4Address()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(nic => nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(nic => nic.GetIPProperties().UnicastAddresses)
                .Select(unicast => unicast.Address)
                .FirstOrDefault(address => address.AddressFamily == AddressFamily.InterNetwork) ?? IPAddress.Loopback;
        }
    }
}
