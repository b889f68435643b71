// The database of an external module on the YOUVI MariaDB and the user it connects with.
namespace GALNOTO.MessageBus.Common.Models.ExternalModule
{
    public class ExternalModuleDatabaseConnectionDTO
    {
        public string Schema { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
        public long LastMigrationId { get; set; }
    }
}
