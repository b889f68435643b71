/*
 * EF Core context that connects to MySQL through a connection string built from private server
 * fields, unless the caller has already configured options. The database name adds an underscore
 * and the device identification setting to the stored name, and it is read again on every access.
 */
using Microsoft.EntityFrameworkCore;
using System;

namespace GALNOTO.Database.DAL.Models
{
    public partial class YouviEntities : DbContext
    {
        public YouviEntities()
        {
        }

        public YouviEntities(DbContextOptions<YouviEntities> options) : base(options)
        {
        }

        public string _db { get; set; } = string.Empty;

        public string serverDatabasename
        {
            // For example, stored name "youvi" and setting value "42" give "youvi_42".
            get => _serverDatabasename + "_" + Popoffice_GlobalSettingWlv.SettingValue("DeviceIdentificationNumber");
            set => _serverDatabasename = value;
        }

        public string connectionStringMySql => $"Server={_serverAddress}; Port={_serverPort}; database={serverDatabasename}; uid={_serverUser}; pwd={_serverPasswd};Connection Timeout=10000;";

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Options passed through the second constructor skip this fallback.
            if (!optionsBuilder.IsConfigured)
            {
                optionsBuilder.UseMySql(connectionStringMySql, new MySqlServerVersion(new Version(10, 0, 0)));
            }
        }
        private string _serverAddress;
        private int _serverPort;
        private string _serverDatabasename;
        private string _serverUser;
        private string _serverPasswd;
    }
}
