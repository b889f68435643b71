/*
 * Applies the Entity Framework Core migrations to the SManagerEntities database and seeds the
 * initial user only when the database had no migrations applied before. Any failure is logged and
 * rethrown.
 */
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.ServiceManager.Service.Models;
using GALNOTO.ServiceManager.Service.Providers;

namespace GALNOTO.ServiceManager.Service.Services.DatabaseInitializer
{
    /// <inheritdoc />
    public class DatabaseInitializerService: IDatabaseInitializerService
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<DatabaseInitializerService>();

        /// <inheritdoc />
        public void Migrate()
        {
            try
            {
                using (SManagerEntities database = new SManagerEntities())
                {
                    // The first migration creates an empty smanager_user table: its initial user is added then.
                    bool isNewDatabase = !database.Database.GetAppliedMigrations().Any();
                    // The new-database check must run before Migrate, because afterwards the
                    // applied-migrations list is never empty.
                    database.Database.Migrate();
                    if (isNewDatabase)
                    {
                        // This runs only for a fresh database, so a restart against an existing
                        // database does not add the user again.
                        new UsersDataProvider().InitializeUser();
                    }
                    log.Info("Migration has been performed");
                }
            }
            catch (Exception)
            {
                log.Error("Migration cannot be performed");
                // Rethrowing lets the caller see that the database is not usable, instead of
                // continuing without a schema.
                throw;
            }
        }
    }
}
