using MySqlConnector;
namespace GALNOTO.Logic.DAL.Helpers
{
    public class ConnectionStringManager
    {
        private static readonly ConnectionStringManager _instance = new ConnectionStringManager();
        public string ConnectionString { get; private set; }

        public string ConnectionStringTemp { get; private set; }


        /// <summary>
        /// The empty static constructor stops the type being marked beforefieldinit, so the
        /// instance is built on first access to the class rather than at an earlier point the
        /// runtime picks.
        /// </summary>
        static ConnectionStringManager()
        {
        }

        private ConnectionStringManager()
        {
            // Both strings are built once, when the single instance is created, and they differ
            // only in the database name.
            // The name the providers' SQL names (galnoto_logic.activity, .smarthomecommand, .devicevaluecheck in the
            // device clean-up of RoutinesProvider); the old YOUVI 3 data migration names youvilogic.
            // YOUVI_LOGIC_DB_NAME chooses another database (tests).
            string db = System.Environment.GetEnvironmentVariable("YOUVI_LOGIC_DB_NAME") ?? "galnoto_logic";
            ConnectionString = SetupMySQLConnection(db).ConnectionString;
            ConnectionStringTemp = SetupMySQLConnection(db + "_temp").ConnectionString;
        }

        public static ConnectionStringManager Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Returns the builder rather than the string so that each database gets the same server,
        /// credentials and port.
        /// </summary>
        private MySqlConnectionStringBuilder SetupMySQLConnection(string db)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            // The local MariaDB, as for the other parts: YOUVI_DB_HOST, YOUVI_DB_PORT, YOUVI_DB_USER and
            // YOUVI_DB_PASSWORD, defaults 127.0.0.1:3306, root and empty.
            builder.Server = System.Environment.GetEnvironmentVariable("YOUVI_DB_HOST") ?? "127.0.0.1";
            builder.Database = db;
            builder.UserID = System.Environment.GetEnvironmentVariable("YOUVI_DB_USER") ?? "root";
            builder.Password = System.Environment.GetEnvironmentVariable("YOUVI_DB_PASSWORD") ?? string.Empty;
            builder.Port = uint.TryParse(System.Environment.GetEnvironmentVariable("YOUVI_DB_PORT"), out uint port) ? port : 3306;
            builder.SslMode = MySqlSslMode.None;

            return builder;
        }
    }
}
