namespace GALNOTO.Logic.DAL.Interfaces;

/// <summary>
/// One-off copies of data from earlier logic databases.
/// </summary>
public interface IDataMigrationsProvider
{
    void MigrateYouvi3TimersSetup();
}
