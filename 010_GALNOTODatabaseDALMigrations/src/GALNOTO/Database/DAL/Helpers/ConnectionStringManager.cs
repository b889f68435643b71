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
                    // The backup dumps each schema to a file named after it, so the three must differ: the logic
                    // engine's database as 015 names it, the custom data one likewise from the environment.
                    LogicSchema = Environment.GetEnvironmentVariable("YOUVI_LOGIC_DB_NAME") ?? "youvilogic";
                    CustomDataSchema = Environment.GetEnvironmentVariable("YOUVI_CUSTOM_DB_NAME") ?? "youvidata";
                    // The result has the form "-u<user> -p<password>", with no space after -p,
                    // because the mysql command-line tools treat a space there as a prompt for the
                    // password; an empty password leaves -p out, as a bare -p prompts (and reads stdin).
                    MySQLUsernamePasswordArguments = "-u" + Connection.UserID + (string.IsNullOrEmpty(Connection.Password) ? "" : " -p" + Connection.Password); ;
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
        /// Host, database, user and password come from the environment (YOUVI_DB_HOST, YOUVI_DB_NAME, YOUVI_DB_USER,
        /// YOUVI_DB_PASSWORD; defaults localhost, youvi, root and empty). The port is YOUVI_DB_PORT, else SERVICES_PORT
        /// of the services configuration, else 3306.
        /// </summary>
        private MySqlConnectionStringBuilder SetupMySQLConnection()
        {
            var port = Environment.GetEnvironmentVariable("YOUVI_DB_PORT");
            return new MySqlConnectionStringBuilder
            {
                Server = Environment.GetEnvironmentVariable("YOUVI_DB_HOST") ?? "localhost",
                Database = Environment.GetEnvironmentVariable("YOUVI_DB_NAME") ?? "youvi",
                UserID = Environment.GetEnvironmentVariable("YOUVI_DB_USER") ?? "root",
                Password = Environment.GetEnvironmentVariable("YOUVI_DB_PASSWORD") ?? string.Empty,
                CharacterSet = "utf8",
                ConnectionTimeout = 60,
                DefaultCommandTimeout = 60,
                Port = port != null ? uint.Parse(port) : (uint)(YouviServicesConfigurationManager.Read()?.MySQLServerPort ?? 3306),
                SslMode = MySqlSslMode.None
            };
        }
    }
}
