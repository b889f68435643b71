namespace GALNOTO.Logic.Service.Interfaces;

public interface IDatabaseInitializerService
{
    /// <summary>
    /// Creates the logic database if needed and applies the pending migrations.
    /// </summary>
    void Migrate();
}
