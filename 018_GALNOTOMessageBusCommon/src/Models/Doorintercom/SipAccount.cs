/*
 * Models a client's SIP account, made of the server's address, port and transport and the user's
 * name, role, credentials and networking. It also turns that account into the flat
 * DoorIntercomSipSettings that is sent to clients. SipAccountClientSetup exposes the account under
 * a second read-only name, and SipSettingConverter passes it through unchanged. The
 * DoorIntercomSipSettings constructor then flattens it: enums become numbers, and the text
 * encoding becomes its web name.
 */
using System.Text;
using Newtonsoft.Json;

namespace GALNOTO.MessageBus.Common.Models.Doorintercom
{
    // The SIP account of a door intercom client as 022's SmartHomeDevicesService reads it: the
    // server and the user. Only the members it reads.

    public partial class SipAccountClientSetup
    {
        public SipAccount Account { get; set; }

        /// <summary>The same account under the name UpdateDevice reads it by.</summary>
        [JsonIgnore]
        public SipAccount SipAccountSetting => Account;
    }

    public class SipAccount
    {
        /// <summary>
        /// Server and user start as empty objects, so a freshly created account can be flattened
        /// without null checks.
        /// </summary>
        public SipServer SipServer { get; set; } = new SipServer();

        public SipUser SipUser { get; set; } = new SipUser();
    }

    public class SipServer
    {
        public string IpAddress { get; set; }

        public int Port { get; set; }

        public ESipTransport Transport { get; set; }
    }

    /// <summary>
    /// Sent as its number: Udp 0, Tcp 1, Tls 2.
    /// </summary>
    public enum ESipTransport
    {
        Udp,
        Tcp,
        Tls
    }

    public enum ESipUserRole
    {
        User,
        Technician,
        Guard
    }

    public class SipUser
    {
        public string Name { get; set; }

        public ESipUserRole Role { get; set; }

        /// <summary>
        /// Kept alongside Role; the settings copy both values as given, without checking that they
        /// agree.
        /// </summary>
        public bool IsTechnican { get; set; }

        public bool IsGuard { get; set; }

        public string AuthUsername { get; set; }

        public string AuthPassword { get; set; }

        public SipNetworking Networking { get; set; } = new SipNetworking();

        /// <summary>
        /// Left out of the JSON, so it holds UTF-8 unless code sets it.
        /// </summary>
        [JsonIgnore]
        public Encoding Encoding { get; set; } = Encoding.UTF8;
    }

    public class SipNetworking
    {
        public string Mode { get; set; }

        public string NetworkInterface { get; set; }
    }

    /// <summary>Name of a SIP text encoding as the clients take it (e.g. "utf-8").</summary>
    public static class EnchdingHelper
    {
        /// <summary>
        /// A null encoding counts as UTF-8, which gives "utf-8".
        /// </summary>
        public static string GetEncodingName(Encoding encoding) => (encoding ?? Encoding.UTF8).WebName;
    }

    /// <summary>Turns a client's SIP account into the settings entry sent to the clients.</summary>
    public class SipSettingConverter
    {
        /// <summary>
        /// Returns the same instance, not a copy.
        /// </summary>
        public SipAccount ModelToEntity(SipAccount account) => account;
    }

    /// <summary>The running SIP service of one client, as sent to all clients after a change.</summary>
    public partial class DoorIntercomSipSettings
    {
        public int Port { get; set; }
        public int Transport { get; set; }
        public string UserName { get; set; }
        public string Role { get; set; }
        public bool IsTechnician { get; set; }
        public bool IsGuard { get; set; }
        public string ServerAddress { get; set; }
        public string NetworkingMode { get; set; }
        public string ProxyAddress { get; set; }
        public string AuthUsername { get; set; }
        public string AuthPassword { get; set; }
        public string NetworkInterface { get; set; }
        public string Encoding { get; set; }

        public DoorIntercomSipSettings(int port, int transport, string userName, string role, bool isTechnician, bool isGuard,
            string serverAddress, string networkingMode, string proxyAddress, string authUsername, string authPassword,
            string networkInterface, string encoding) : this()
        {
            Port = port;
            Transport = transport;
            UserName = userName;
            Role = role;
            IsTechnician = isTechnician;
            IsGuard = isGuard;
            ServerAddress = serverAddress;
            NetworkingMode = networkingMode;
            ProxyAddress = proxyAddress;
            AuthUsername = authUsername;
            AuthPassword = authPassword;
            NetworkInterface = networkInterface;
            Encoding = encoding;
        }

        /// <summary>
        /// Needs account, SipServer, SipUser and Networking to be non-null. Role is sent as its
        /// number in text, so Technician becomes "1", and the server's IP address fills both
        /// ServerAddress and ProxyAddress.
        /// </summary>
        public DoorIntercomSipSettings(SipAccount account)
            : this(account.SipServer.Port, (int)account.SipServer.Transport, account.SipUser.Name, ((int)account.SipUser.Role).ToString(),
                account.SipUser.IsTechnican, account.SipUser.IsGuard, account.SipServer.IpAddress, account.SipUser.Networking.Mode,
                account.SipServer.IpAddress, account.SipUser.AuthUsername, account.SipUser.AuthPassword,
                account.SipUser.Networking.NetworkInterface, EnchdingHelper.GetEncodingName(account.SipUser.Encoding))
        {
        }
    }
}
