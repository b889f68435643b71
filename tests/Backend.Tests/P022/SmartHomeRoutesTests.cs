using System.Security.Cryptography;
using Backend.Tests.P010;
using MySqlConnector;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// The running REST service on the migrated test database with an administrator added for the tests, logged in
/// through RestClientCrypto.
/// </summary>
public sealed class AdminSession : IDisposable
{
    private const string Password = "p022-h7-secret";
    private readonly string _user = "p022h7" + Guid.NewGuid().ToString("N")[..8];

    public RestServiceHost Host { get; }
    public RestClientCrypto Client { get; }

    public AdminSession()
    {
        YouviTestDatabase.EnsureMigrated();
        byte[] salt = RandomNumberGenerator.GetBytes(27);
        byte[] subkey = Rfc2898DeriveBytes.Pbkdf2(Password, salt, 8192, HashAlgorithmName.SHA1, 78);
        Sql("INSERT INTO `youvi$user` (Username, Password, Salt, YouviUserTypeId) VALUES (@u, @p, @s, 1)",
            ("@u", _user), ("@p", Convert.ToBase64String(salt.Concat(subkey).ToArray())), ("@s", salt));
        Host = new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = YouviTestDatabase.Name, ["YOUVI_DB_HOST"] = "127.0.0.1" });
        Client = new RestClientCrypto(Host.BaseAddress)
            .InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", _user, Password, "api/v4/users/refresh-token");
        Assert.True(Client.InitializeLogin(true).GetAwaiter().GetResult().IsSuccess);
    }

    public static void Sql(string sql, params (string Name, object Value)[] parameters)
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

    public void Dispose()
    {
        Client.Dispose();
        Host.Dispose();
        Sql("DELETE FROM `youvi$user` WHERE Username = @u", ("@u", _user));
    }
}
