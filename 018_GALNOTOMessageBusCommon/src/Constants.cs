using System.Net;
using System.Text;

namespace GALNOTO.MessageBus.Common
{
    /// <summary>
    /// Addresses the bus and the discovery use.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>
        /// ZeroMQ endpoint format: {0} host, {1} port.
        /// </summary>
        public const string ConnectionAddress = "tcp://{0}:{1}";

        /// <summary>
        /// Host the broker binds its sockets on.
        /// </summary>
        public const string LocalHostName = "127.0.0.1";

        /// <summary>
        /// Name the IoT bridge licence is shown under.
        /// </summary>
        public const string IoTBridgeProductName = "YOUVI IoT Bridge";

        /// <summary>
        /// User name of the default web user (EYouviUserType.YouviDefaultWebUser).
        /// </summary>
        public const string DefaultUser = "DefaultUser";

        /// <summary>
        /// Hub namespace of the client registration and client status messages (the panel service's clients status namespace).
        /// </summary>
        public const string DefaultNameSpace = "GalnotoClientsStatus";

        /// <summary>
        /// Data folder on Linux (the folder of ServicesConfiguration.dat).
        /// </summary>
        public const string LinuxYouviDataFolder = "/usr/share/YOUVIÂ®";

        /// <summary>
        /// Multicast group and port on which the REST service answers discovery requests.
        /// </summary>
        public static readonly IPAddress DiscoveryMulticastAddress = IPAddress.Parse("239.255.0.119");

        public const int DiscoveryMulticastPort = 50119;

        /// <summary>
        /// Bytes a discovery request carries; only this exact pattern is answered.
        /// </summary>
        public static readonly byte[] DiscoveryRequestPattern = Encoding.ASCII.GetBytes("YOUVI_DISCOVERY_REQUEST");
    }
}
