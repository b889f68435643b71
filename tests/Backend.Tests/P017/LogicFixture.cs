/*
 * Builds a logic-engine service provider on a throwaway database that every test in the "P017
 * logic" collection shares, and drops that database again at disposal. The constructor first sets
 * the database name in an environment variable and drops any leftover copy. It then registers the
 * engine's services and lets one FakeRestService replace the REST-facing registrations. Finally it
 * migrates, seeds the user and sets a current project, in that order.
 * ServicesConfigurationFile.Ensure runs first so that a ports file exists before any service reads
 * it.
 */
using Xunit;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using GALNOTO.Logic.DAL;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Providers;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Interfaces;
using MySqlConnector;

namespace Backend.Tests.P017;

/// <summary>
/// The logic engine as the service joins it (Program.AddLogicServices), on its own database on the local MariaDB,
/// with FakeRestService in place of the REST service.
/// </summary>
public sealed class LogicFixture : IDisposable
{
    public static readonly string Database = "youvilogic_p017_" + P010.YouviTestDatabase.CheckoutName;

    internal FakeRestService Rest { get; } = new();
    public ServiceProvider Services { get; }

    public LogicFixture()
    {
        ServicesConfigurationFile.Ensure();
        Environment.SetEnvironmentVariable("YOUVI_LOGIC_DB_NAME", Database);
        // Dropping first gives Migrate an empty start, even when an earlier run ended before
        // Dispose could drop the database.
        Drop(Database);

        var services = new ServiceCollection();
        Program.AddLogicServices(services);
        // These registrations come after AddLogicServices, so they win when a single service is
        // resolved. One FakeRestService instance answers all three interfaces.
        services.AddSingleton<IYouviRestService>(Rest);
        services.AddSingleton<GALNOTO.Logic.Domain.Interfaces.IActivityExecutor<GALNOTO.Logic.Domain.Model.Activities.DeviceActivity>>(Rest);
        services.AddSingleton<GALNOTO.Logic.Domain.Interfaces.IDevicePropertyProvider>(Rest);
        Services = services.BuildServiceProvider();

        // The database is migrated before the user is seeded and the project is set, because both
        // steps come after the schema exists.
        Services.GetRequiredService<IDatabaseInitializerService>().Migrate();
        GalnotoUserDataProvider.InitializeUser();
        // A constructor cannot await, so the call blocks. Project 1 stays current for every test
        // that shares the fixture.
        Services.GetRequiredService<IProjectsProvider>().SetCurrentProject(new GalnoTo { Id = 1, Name = "P017" }).GetAwaiter().GetResult();
    }

    public T Get<T>() => Services.GetRequiredService<T>();

    /// <summary>
    /// With no argument the connection names no database, which lets Drop reach the server even
    /// when the target database is missing. The password is empty when YOUVI_DB_PASSWORD is unset.
    /// </summary>
    public static string ConnectionString(string database = null) => new MySqlConnectionStringBuilder
    {
        Server = "127.0.0.1",
        Port = 3306,
        UserID = "root",
        Password = Environment.GetEnvironmentVariable("YOUVI_DB_PASSWORD") ?? "",
        Database = database ?? "",
        SslMode = MySqlSslMode.None
    }.ConnectionString;

    public static void Drop(string database)
    {
        using var connection = new MySqlConnection(ConnectionString());
        connection.Open();
        using var command = connection.CreateCommand();
        // Backquotes quote the name as a MySQL identifier, and IF EXISTS turns a missing database
        // into a no-op.
        command.CommandText = $"DROP DATABASE IF EXISTS `{database}`";
        command.ExecuteNonQuery();
    }

    public void Dispose()
    {
        // The provider and the services it owns are disposed before their database is dropped.
        Services.Dispose();
        Drop(Database);
    }
}

/// <summary>
/// xUnit creates one LogicFixture for all tests marked with this collection, runs those tests one
/// after another and disposes the fixture after the last one.
/// </summary>
[CollectionDefinition(Name)]
public class LogicCollection : ICollectionFixture<LogicFixture>
{
    public const string Name = "P017 logic";
}

/// <summary>
/// The services configuration (ports) every service reads; written from the part's copy when the machine has none.
/// </summary>
internal static class ServicesConfigurationFile
{
    public static void Ensure()
    {
        string path = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.YouviServicesConfigurationFilePath;
        // An existing file is left untouched. Only a missing one is copied from
        // ServicesConfiguration.dat beside the test binaries, and its folder is created first.
        if (File.Exists(path))
            return;
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.Copy(Path.Combine(AppContext.BaseDirectory, "ServicesConfiguration.dat"), path);
    }
}
