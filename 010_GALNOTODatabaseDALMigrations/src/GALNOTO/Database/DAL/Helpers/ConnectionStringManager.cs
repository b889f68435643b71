using MySqlConnector;
using GALNOTO.MessageBus.Common.Helpers;
using TaldaLor.Common.Utils.CommonLogging;
using System;

namespace GALNOTO.Database.DAL.Helpers
{
    /// <summary>
    /// Public class to manage MySQL or SQL client connection string.
    /// </summary>
    public class ConnectionStringManager
    {
        /// <summary>
        /// This is static, so it is ready before the static instance below is built. Field
        /// initializers run in text order and the constructor logs through it.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<ConnectionStringManager>();

        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit. The
        /// instance is then created on first access to the class, not earlier.
        /// </summary>
        static ConnectionStringManager() { }
        private ConnectionStringManager()
        {
            // This runs from the field initializer while instance is still null, so the body
            // always runs once.
            if (instance == null)
            {
                try
                {
                    Connection = SetupMySQLConnection();
                    ConnectionString = Connection.ConnectionString;
                    LogicSchema = "youvi";
                    CustomDataSchema = "youvi";
                    // The result has the form "-u<user> -p<password>", with no space after -p,
                    // because the mysql command-line tools treat a space there as a prompt for the
                    // password.
                    MySQLUsernamePasswordArguments = "-u" + Connection.UserID + " -p" + Connection.Password; ;
                }
                catch (Exception ex)
                {
                    log.Error("Generating connection string fails.", ex);
                    // The exception is rethrown, so the static initializer fails. Every later use
                    // of the type then throws TypeInitializationException.
                    throw;
                }
            }
        }
        private static readonly ConnectionStringManager instance = new ConnectionStringManager();
        public static ConnectionStringManager Instance { get => instance; }
        public string ConnectionString { get; private set; }
        public MySqlConnectionStringBuilder Connection { get; private set; }
        public string CustomDataSchema { get; private set; }
        public string LogicSchema { get; private set; }
        public string MySQLUsernamePasswordArguments { get; private set; }

        /// <summary>
        /// The port is read from the services configuration each time this runs. All other settings
        /// are fixed.
        /// </summary>
        private MySqlConnectionStringBuilder SetupMySQLConnection()
        {
            return new MySqlConnectionStringBuilder
            {
                Server = "localhost",
                Database = "youvi",
                UserID = "root",
                Password = "<MYSQL_PASSWORD>",
                CharacterSet = "utf8",
                ConnectionTimeout = 60,
                DefaultCommandTimeout = 60,
                Port = (uint)YouviServicesConfigurationManager.Read().MySQLServerPort,
                SslMode = MySqlSslMode.None
            };
        }
    }
}
