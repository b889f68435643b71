using System.Net;

namespace GALNOTO.REST.Service
{
    /// <summary>
    /// Constants of the REST service. The discovery values are the bus library's (GALNOTO.MessageBus.Common.Constants),
    /// which this class hides inside the service's namespaces.
    /// </summary>
    public static class Constants
    {
        /// <summary>Longer response bodies are not written to the log.</summary>
        public const int MaxCharacterLogLength = 10000;

        public static readonly IPAddress DiscoveryMulticastAddress = GALNOTO.MessageBus.Common.Constants.DiscoveryMulticastAddress;
        public const int DiscoveryMulticastPort = GALNOTO.MessageBus.Common.Constants.DiscoveryMulticastPort;
        public static readonly byte[] DiscoveryRequestPattern = GALNOTO.MessageBus.Common.Constants.DiscoveryRequestPattern;
    }
}
