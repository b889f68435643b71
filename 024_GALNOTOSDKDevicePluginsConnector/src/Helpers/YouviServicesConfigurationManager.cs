/*
 * Reads the shared services properties file line by line into a YouviServicesConfiguration. Each
 * line is split at ':' into a key and a value. Known keys set the matching property, and unknown
 * keys or lines without a colon are skipped. When a key appears twice, the later line wins. There
 * is no state beyond the fixed file path, so Read can be called at any time and builds a fresh
 * object on each call.
 */
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.SDK.DevicePlugins.Connector.Helpers
{
    public static class YouviServicesConfigurationManager
    {
        /// <summary>
        /// Resolves to the machine-wide application data folder plus
        /// YOUVI\configuration.properties, for example
        /// C:\ProgramData\YOUVI\configuration.properties on a default Windows install.
        /// </summary>
        public static readonly string YouviServicesConfigurationFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "YOUVI", "configuration.properties");

        private static readonly LogManagerFactory log = LogManager.GetLogger(typeof(YouviServicesConfigurationManager));

        public static YouviServicesConfiguration Read()
        {
            log.Info("Read file :" + YouviServicesConfigurationFilePath);
            // Stays null when the file does not exist, so callers get null rather than an all-zero
            // configuration.
            YouviServicesConfiguration configuration = null;
            if (File.Exists(YouviServicesConfigurationFilePath))
            {
                configuration = new YouviServicesConfiguration();

                using (StreamReader reader = File.OpenText(YouviServicesConfigurationFilePath))
                {
                    string line = "";

                    while ((line = reader.ReadLine()) != null)
                    {
                        // Only the text between the first and second colon is used as the value.
                        // So "Cert_Thumbprint:AB:CD" yields "AB", and a value containing a colon
                        // is cut short.
                        string[] keyValue = line.Split(':');
                        if (keyValue.Length < 2)
                        {
                            continue;
                        }
                        string key = keyValue[0];
                        String value = keyValue[1].Replace("\n", String.Empty);
                        // Keys are matched exactly and are case-sensitive, with no trimming. A
                        // line such as " WebMonitorPort:8080" with a leading space matches nothing
                        // and is ignored.
                        switch (key)
                        {
                            case "MySQLServerPort":
                                // int.Parse accepts surrounding whitespace, so "MySQLServerPort:
                                // 3306" gives 3306. A non-numeric value throws a FormatException,
                                // which is not caught here and leaves Read without a result.
                                configuration.MySQLServerPort = int.Parse(value);
                                break;
                            case "RESTServicePort":
                                configuration.RESTServicePort = int.Parse(value);
                                break;
                            case "Zero_MQ_Sub_Port":
                                configuration.ZeroMQSubPort = int.Parse(value);
                                break;
                            case "Zero_MQ_Pub_Port":
                                configuration.ZeroMQPubPort = int.Parse(value);
                                break;
                            case "WebMonitorPort":
                                configuration.WebMonitorPort = int.Parse(value);
                                break;
                            case "Cert_Thumbprint":
                                configuration.CertThumbprint = value;
                                break;
                            case "ServiceManagerPort":
                                configuration.ServiceManagerPort = int.Parse(value);
                                break;
                            case "YouviConfigurationServicePort":
                                configuration.YouviConfigurationServicePort = int.Parse(value);
                                break;
                            case "LogicServicePort":
                                configuration.LogicServicePort = int.Parse(value);
                                break;
                        }
                    }
                }
            }
            return configuration;
        }
    }
}
