/*
 * Holds the port numbers and certificate thumbprint that YouviServicesConfigurationManager.Read
 * fills in from the services properties file. Any port not found in the file stays 0, and a
 * missing thumbprint stays null.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.Helpers
{
    public class YouviServicesConfiguration
    {
        public int ZeroMQSubPort { get; set; }
        public int ZeroMQPubPort { get; set; }
        public int RESTServicePort { get; set; }
        public int MySQLServerPort { get; set; }
        public int WebMonitorPort { get; set; }
        public int ServiceManagerPort { get; set; }
        public int YouviConfigurationServicePort { get; set; }
        public string CertThumbprint { get; set; }
        public int LogicServicePort { get; set; }

        public override string ToString()
        {
            // Writes each of the nine values on its own numbered line, in declaration order. A
            // null thumbprint prints as empty text.
            return String.Format("1_ZeroMQSubPort: {0}\n2_ZeroMQPubPort: {1}\n3_RESTServicePort: {2}\n4_MySQLServerPort: {3}\n5_WebMonitorPort: {4}\n6_ServiceManagerPort: {5}\n7_YouviConfigurationServicePort: {6}\n8_Cert Thumbprint: {7}\n9_LogicServicePort: {8}", ZeroMQSubPort, ZeroMQPubPort, RESTServicePort, MySQLServerPort, WebMonitorPort, ServiceManagerPort, YouviConfigurationServicePort, CertThumbprint, LogicServicePort);
        }
    }
}
