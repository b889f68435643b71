using System;
using System.Threading;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;

namespace Backend.Tests.P010;

/// <summary>
/// The MariaDB database the 010/011 tests share (127.0.0.1:3306, root, YOUVI_DB_PASSWORD): dropped and migrated once
/// per test run, before ConnectionStringManager first reads the environment.
/// </summary>
public static class YouviTestDatabase
{
    public static readonly string Name = "youvi_p010_tests_" + CheckoutName;

    /// <summary>Folder name of this checkout (tests/Backend.Tests/bin/Debug/net10.0 up five), so checkouts side by side use their own databases.</summary>
    public static string CheckoutName => System.Text.RegularExpressions.Regex.Replace(
        new DirectoryInfo(AppContext.BaseDirectory).Parent!.Parent!.Parent!.Parent!.Parent!.Name, "[^A-Za-z0-9]", "_");
    private static readonly Lazy<bool> migrated = new(Migrate, LazyThreadSafetyMode.ExecutionAndPublication);

    public static string ServerConnectionString(string database = null) => new MySqlConnectionStringBuilder
    {
        Server = "127.0.0.1",
        Port = 3306,
        UserID = "root",
        Password = Environment.GetEnvironmentVariable("YOUVI_DB_PASSWORD") ?? string.Empty,
        Database = database ?? string.Empty
    }.ConnectionString;

    public static void EnsureMigrated() => _ = migrated.Value;

    private static bool Migrate()
    {
        Environment.SetEnvironmentVariable("YOUVI_DB_HOST", "127.0.0.1");
        Environment.SetEnvironmentVariable("YOUVI_DB_PORT", "3306");
        Environment.SetEnvironmentVariable("YOUVI_DB_USER", "root");
        Environment.SetEnvironmentVariable("YOUVI_DB_NAME", Name);
        Execute($"DROP DATABASE IF EXISTS `{Name}`");
        using var context = new YouviEntities();
        context.Database.Migrate();
        return true;
    }

    public static object Scalar(string sql)
    {
        using var connection = new MySqlConnection(ServerConnectionString());
        connection.Open();
        using var command = new MySqlCommand(sql, connection);
        return command.ExecuteScalar();
    }

    public static void Execute(string sql)
    {
        using var connection = new MySqlConnection(ServerConnectionString());
        connection.Open();
        using var command = new MySqlCommand(sql, connection);
        command.ExecuteNonQuery();
    }

    /// <summary>
    /// A project with one smart-home device of the given guid, as rows the providers read.
    /// </summary>
    public static ShlDevice AddProjectWithDevice(string deviceGuid)
    {
        using var context = new YouviEntities();
        var project = new GalnoTo { Guid = Guid.NewGuid().ToString(), Name = "Test project" };
        var device = new ShlDevice { Guid = deviceGuid, Name = "Door", ShlDeviceTypeId = 0, GalnoTo = project };
        context.ShlDevices.Add(device);
        context.SaveChanges();
        return device;
    }
}
