/*
 * Process-wide holder of the MySQL connection settings, built once when the class is first used.
 * The private constructor calls SetupMySQLConnection and copies the builder's text into
 * ConnectionString; callers read either form through Instance.
 */
using MySqlConnector;
using TaldaLor.Common.Utils.CommonLogging;
using System.Data.Common;
using GALNOTO.MessageBus.Common.Helpers;

namespace GALNOTO.ServiceManager.Service.Helper
{
    public class ConnectionStringManager
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ConnectionStringManager>();
        /// <summary>
        /// Created by the static initializer, so a failure in the constructor reaches callers as a
        /// TypeInitializationException on first access to the class.
        /// </summary>
        private static readonly ConnectionStringManager instance = new();

        public static ConnectionStringManager Instance => instance;
        public string ConnectionString { get; private set; }
        public MySqlConnectionStringBuilder Connection { get; private set; }

        private ConnectionStringManager() 
        {
            try
            {
                Connection = SetupMySQLConnection();
                // ConnectionString is a string taken at this moment; later edits to the Connection
                // builder do not change it.
                ConnectionString = Connection.ConnectionString;
            }
            catch (Exception exception)
            {
                log.Error("Error during the connection string creation!", exception);
                // Rethrowing after logging keeps the original stack trace and leaves no half-built
                // instance.
                throw;
            }
        }

        /// <summary>
        /// User and password come from the environment (YOUVI_DB_USER, YOUVI_DB_PASSWORD; defaults root and empty), the
        /// port from configuration; the port value must convert to an unsigned 32-bit number or construction fails.
        /// </summary>
        private MySqlConnectionStringBuilder SetupMySQLConnection()
        {
            return new MySqlConnectionStringBuilder
            {
                Server = "127.0.0.1",
                Database = "galnoto_service_manager",
                UserID = Environment.GetEnvironmentVariable("YOUVI_DB_USER") ?? "root",
                Password = Environment.GetEnvironmentVariable("YOUVI_DB_PASSWORD") ?? string.Empty,
                CharacterSet = "utf8",
                ConnectionTimeout = 60,
                Port = Convert.ToUInt32(YouviServicesConfigurationManager.Read().MySQLServerPort),
                SslMode = MySqlSslMode.None
            };
        }
    }
}
