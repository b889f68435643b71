using System.Threading.Tasks;

namespace GALNOTO.Logic.Service.Interfaces;

/// <summary>
/// Service for all database migration tasks for younity
/// </summary>
public interface IMigrationService
{
    /// <summary>
    /// Performs all necessary database migrations
    /// </summary>
    Task Migrate();
}
