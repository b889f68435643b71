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
            ConnectionString = SetupMySQLConnection("seasmarthome").ConnectionString;
            ConnectionStringTemp = SetupMySQLConnection("youvi_temp").ConnectionString;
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
            builder.Server = "localhost";
            builder.Database = db;
            builder.UserID = "youvi";
            builder.Password = "YOUR_DB_PASSWORD";
            builder.Port = 3306;
            builder.SslMode = MySqlSslMode.None;

            return builder;
        }
    }
}
