/*
 * Holds eight integer ports and a certificate thumbprint string for the YOUVI services. There is
 * no constructor, so a fresh instance has every port at 0 and the thumbprint null until something
 * sets the public properties. ToString joins all nine values into one line.
 */
namespace GALNOTO.Logic.Domain.Model.YouviConfiguration
{
    /// <summary>
    /// This class is a data model and represents the configuration for YOUVI and related services.
    /// </summary>
    public class YouviServicesConfiguration
    {
        /// <summary>
        /// None of the port setters checks the TCP range of 0 to 65535, so any int is stored as
        /// given.
        /// </summary>
        private int zeroMQSubPort;
        public int ZeroMQSubPort
        {
            get { return zeroMQSubPort; }
            set { zeroMQSubPort = value; }
        }

        private int zeroMQPubPort;
        public int ZeroMQPubPort
        {
            get { return zeroMQPubPort; }
            set { zeroMQPubPort = value; }
        }

        private int restServicePort;
        public int RESTServicePort
        {
            get { return restServicePort; }
            set { restServicePort = value; }
        }

        private int mySQLServerPort;
        public int MySQLServerPort
        {
            get { return mySQLServerPort; }
            set { mySQLServerPort = value; }
        }

        private int webMonitorPort;
        public int WebMonitorPort
        {
            get { return webMonitorPort; }
            set { webMonitorPort = value; }
        }

        private int serviceManagerPort;
        public int ServiceManagerPort
        {
            get { return serviceManagerPort; }
            set { serviceManagerPort = value; }
        }

        private int youviConfigurationServicePort;
        public int YouviConfigurationServicePort
        {
            get { return youviConfigurationServicePort; }
            set { youviConfigurationServicePort = value; }
        }

        /// <summary>
        /// The thumbprint is kept as plain text; nothing here changes its case or removes spaces.
        /// </summary>
        private string certThumbprint;
        public string CertThumbprint
        {
            get { return certThumbprint; }
            set { certThumbprint = value; }
        }

        /// <summary>
        /// HttpTrigger reads a LogicServicePort of the same name to supply the port in the URLs it
        /// builds.
        /// </summary>
        private int logicServicePort;
        public int LogicServicePort 
        {
            get { return logicServicePort; }
            set { logicServicePort = value; }
        }

        public override string ToString()
        {
            // The labels shorten ZeroMQ to ZeMQ, and only the last two entries have a space after
            // the colon. A null thumbprint prints as empty, so with every port at 0 the text ends
            // in "CertThumbprint: ,LogicServicePort: 0)".
            return $"YOUVIConfiguration(ZeMQSubPort:{ZeroMQSubPort},ZeMQPubPort:{ZeroMQPubPort}" +
                $",RESTServicePort:{RESTServicePort},MySQLServerPort:{MySQLServerPort},WebMonitorPort:{WebMonitorPort}" +
                $",ServiceManagerPort:{ServiceManagerPort},YouviConfigurationServicePort:{YouviConfigurationServicePort}" +
                $",CertThumbprint: {CertThumbprint},LogicServicePort: {LogicServicePort})";
        }
    }
}
