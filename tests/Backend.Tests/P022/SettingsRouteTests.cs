using System.Security.Cryptography;
using Backend.Tests.P010;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// GET and PUT api/v4/settings through RestClientCrypto against the running service on the migrated test database
/// (UserSettingsService on the DAL, the mail service from 002 in DI), logged in as an administrator added for the test.
/// </summary>
public sealed class SettingsRouteTests
{
    [Fact]
    public async Task AdministratorReadsAndSavesTheSettings()
    {
        YouviTestDatabase.EnsureMigrated();
        string user = "p022settings" + Guid.NewGuid().ToString("N")[..8];
        const string password = "p022-settings-secret";
        var (hash, salt) = StoredPassword.Of(password);
        Sql("INSERT INTO `youvi$user` (Username, Password, Salt, YouviUserTypeId) VALUES (@u, @p, @s, 1)",
            ("@u", user), ("@p", hash), ("@s", salt));
        try
        {
            using var host = new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = YouviTestDatabase.Name, ["YOUVI_DB_HOST"] = "127.0.0.1" });
            using RestClientCrypto client = new RestClientCrypto(host.BaseAddress)
                .InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", user, password, "api/v4/users/refresh-token");
            Assert.True((await client.InitializeLogin(true)).IsSuccess);

            var settings = await client.Get<JObject>("api/v4/settings");
            Assert.True(settings.IsSuccess, settings.ErrorMessage);
            Assert.NotNull(settings.Body);

            // Saved back as the configuration page saves it (PUT through RestClientCrypto.Put).
            var saved = await client.Put<object>("api/v4/settings", settings.Body);
            Assert.True(saved.IsSuccess, saved.ErrorMessage);
        }
        finally
        {
            Sql("DELETE FROM `youvi$user` WHERE Username = @u", ("@u", user));
        }
    }

    private static void Sql(string sql, params (string Name, object Value)[] parameters)
    {
        using var connection = new MySqlConnection(YouviTestDatabase.ServerConnectionString(YouviTestDatabase.Name));
        connection.Open();
        using var command = new MySqlCommand(sql, connection);
        foreach (var (name, value) in parameters)
        {
            command.Parameters.AddWithValue(name, value);
        }
        command.ExecuteNonQuery();
    }
}
