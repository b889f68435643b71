using Microsoft.EntityFrameworkCore;
using GALNOTO.ServiceManager.Service.Helper;

namespace GALNOTO.ServiceManager.Service.Models
{
    /// <summary>
    /// Table and column rules come from attributes on the entities, keys and indexes from the Configurations classes.
    /// </summary>
    public class SManagerEntities : DbContext
    {
        public DbSet<SManagerExternalModuleInformation> SManagerExternalModuleInformations { get; set; }

        public DbSet<SManagerUser> SManagerUsers { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // AutoDetect opens a connection to ask the server for its version, so configuring each
            // new context needs a reachable database.
            optionsBuilder.UseMySql(ConnectionStringManager.Instance.ConnectionString, ServerVersion.AutoDetect(ConnectionStringManager.Instance.ConnectionString));
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfigurationsFromAssembly(typeof(SManagerEntities).Assembly);
        }

    }
}
