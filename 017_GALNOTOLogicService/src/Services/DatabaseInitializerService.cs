/*
 * Applies pending Entity Framework migrations to the logic database, logging success or an error
 * and rethrowing any failure so the caller sees it.
 */
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Logic.DAL;
using GALNOTO.Logic.Service.Interfaces;

namespace GALNOTO.Logic.Service.Services;

public class DatabaseInitializerService : IDatabaseInitializerService
{
    private static readonly LogManagerFactory _logger = LogManager.GetLogger<DatabaseInitializerService>();

    public void Migrate()
    {
        try
        {
            // A fresh context is created and disposed on each call rather than injected.
            using var context = new YouviLogicDbContext();
            context.Database.Migrate(); // Führt Migrationen aus
            _logger.Info("Database migration completed successfully.");
        }
        catch (Exception)
        {
            _logger.Error("Error migrating database");
            throw;
        }
    }
}
