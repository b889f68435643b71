/*
 * Holds the ports and certificate thumbprint of the back-end services as a plain settable object.
 * Nothing is checked on set, so any int is kept as given, including 0 or a negative value.
 * ToString is the only member that reads the values, and it writes all ten properties on one line.
 */
namespace GALNOTO.MessageBus.Common.Models.Discovery
{
    /// <summary>
    /// Ports and certificate of the back-end services, as ServicesConfiguration.dat holds them. Unset ports stay 0.
    /// </summary>
    public class YouviServicesConfiguration
    {
        /// <summary>
        /// Keys of the REST, service manager and provisioning ports in ServicesConfiguration.dat.
        /// </summary>
        public const string REST_SERVICE_NAME = "REST_SERVICE_PORT";
        public const string SERVICE_MANAGER_NAME = "SERVICE_MANAGER_PORT";
        public const string PROVISIONING_SERVICE_NAME = "PROVISIONING_SERVICE_PORT";

        public int ZeroMQSubPort { get; set; }

        public int ZeroMQPubPort { get; set; }

        public int RESTServicePort { get; set; }

        public int MySQLServerPort { get; set; }

        public int WebMonitorPort { get; set; }

        public int ServiceManagerPort { get; set; }

        public int YouviConfigurationServicePort { get; set; }

        /// <summary>
        /// A string rather than an int, so an unset thumbprint is null, not 0.
        /// </summary>
        public string CertThumbprint { get; set; }

        public int LogicServicePort { get; set; }

        public int GatewayPort { get; set; }

        public override string ToString()
        {
            // If CertThumbprint is null, nothing follows its label, because interpolation writes a
            // null as an empty string.
            return $"YouviServicesConfiguration, ZeroMQSubPort:{ZeroMQSubPort}, ZeroMQPubPort:{ZeroMQPubPort}, RESTServicePort:{RESTServicePort}, MySQLServerPort:{MySQLServerPort}, WebMonitorPort:{WebMonitorPort} ServiceManagerPort:{ServiceManagerPort}, YouviConfigurationServicePort:{YouviConfigurationServicePort}, CertThumbprint:{CertThumbprint}, LogicServicePort:{LogicServicePort}, GatewayPort: {GatewayPort}";
        }
    }
}
