/*
 * Holds the port numbers of the related services and one certificate thumbprint, with ToString
 * writing out every value on a single line.
 */
namespace TaldaLor.SystemConfiguration.App.Models.Discovery
{
    public class YouviServicesConfiguration
    {
        /// <summary>
        /// Every port is a plain int that defaults to 0 when unset; nothing here checks that it
        /// lies within 0–65535.
        /// </summary>
        public int ZeroMQSubPort { get; set; }

        public int ZeroMQPubPort { get; set; }

        public int RESTServicePort { get; set; }

        public int MySQLServerPort { get; set; }

        public int WebMonitorPort { get; set; }

        public int ServiceManagerPort { get; set; }

        public int YouviConfigurationServicePort { get; set; }

        /// <summary>
        /// This is the only string value, and it is stored exactly as given.
        /// </summary>
        public string CertThumbprint { get; set; }

        public int LogicServicePort { get; set; }

        public int GatewayPort { get; set; }

        public override string ToString()
        {
            // All ten properties are printed, including the full thumbprint, and any unset port
            // appears as 0.
            return $"YouviServicesConfiguration, ZeroMQSubPort:{ZeroMQSubPort}, ZeroMQPubPort:{ZeroMQPubPort}, RESTServicePort:{RESTServicePort}, MySQLServerPort:{MySQLServerPort}, WebMonitorPort:{WebMonitorPort} ServiceManagerPort:{ServiceManagerPort}, YouviConfigurationServicePort:{YouviConfigurationServicePort}, CertThumbprint:{CertThumbprint}, LogicServicePort:{LogicServicePort}, GatewayPort: {GatewayPort}";
        }
    }
}
