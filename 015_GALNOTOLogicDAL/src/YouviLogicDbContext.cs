/*
 * Entity Framework Core context over a MySQL database, exposing sets for projects, routines,
 * actions, states, labels, several trigger kinds, settings and secure logic users. Every instance
 * reads its connection string from ConnectionStringManager.Instance, and all instances share one
 * server version that is detected once per process. Entity mapping is handed to the
 * ApplyAllConfigurations extension.
 */
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.DAL.Extensions;
using GALNOTO.Logic.DAL.Helpers;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.DAL.Model.Crypto;
using GALNOTO.Logic.DAL.Model.Triggers;
using Action = GALNOTO.Logic.DAL.Model.Action;
using Timer = GALNOTO.Logic.DAL.Model.Triggers.Timer;

namespace GALNOTO.Logic.DAL;

public class YouviLogicDbContext : DbContext
{
    /// <summary>
    /// Shared by all instances; stays null until the first OnConfiguring call fills it.
    /// </summary>
    private static ServerVersion _serverVersion;

    private static readonly object _lockObject = new object();
#region Data Sets

    internal DbSet<Project> Projects { get; set; }

    internal DbSet<Routine> Routines { get; set; }

    internal DbSet<RoutineHistoryItem> RoutineHistoryItem { get; set; }

    internal DbSet<Restriction> Restrictions { get; set; }

    internal DbSet<Action> Actions { get; set; }

    internal DbSet<State> States { get; set; }

    internal DbSet<Label> Labels { get; set; }

    internal DbSet<Trigger> Triggers { get; set; }

    internal DbSet<DeviceTrigger> DeviceTriggers { get; set; }

    internal DbSet<Timer> Timers { get; set; }

    internal DbSet<StateTrigger> StateTriggers { get; set; }

    internal DbSet<AstroTrigger> AstroTriggers { get; set; }

    internal DbSet<YouviSettings> YouviSettings { get; set; }

    internal DbSet<SecureLogicUser> SecureLogicUsers { get; set; }

    internal DbSet <KNXTelegramTrigger> KNXTelegramTriggers { get; set; }

#endregion

#region DBContext

    public YouviLogicDbContext()
    {
    }

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        if (_serverVersion == null)
        {

            // Double-checked locking: the outer test skips the lock once the version is cached,
            // and the inner test stops threads that waited on the lock from running AutoDetect
            // again, which would open another connection.
            lock (_lockObject)
            {
                if (_serverVersion == null)
                {
                    _serverVersion = ServerVersion.AutoDetect(ConnectionStringManager.Instance.ConnectionString);
                }
            }
        }

        // The connection string is read again on every configuration, not cached alongside the
        // version.
        optionsBuilder.UseMySql(ConnectionStringManager.Instance.ConnectionString, _serverVersion);
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.ApplyAllConfigurations();
    }

#endregion
}
