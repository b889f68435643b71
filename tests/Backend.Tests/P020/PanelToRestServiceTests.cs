extern alias panel;
using System.Security.Cryptography;
using Backend.Tests.P010;
using Backend.Tests.P022;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using Xunit;
using PanelRestService = panel::GALNOTO.PanelService.Services.YouviRestService.YouviRestService;

namespace Backend.Tests.P020;

/// <summary>
/// The panel service's REST client against the running REST service (022) on the migrated test database: an
/// administrator (the first one, added to the database) creates the panel's user through 022's users API, as the
/// README start does; the panel then connects with the credentials its code holds.
/// </summary>
public sealed class PanelToRestServiceTests : IClassFixture<PanelToRestServiceTests.Server>
{
    public sealed class Server : IDisposable
    {
        public readonly string Admin = "p020admin" + Guid.NewGuid().ToString("N")[..8];
        public const string AdminPassword = "p020-admin-secret";
        public RestServiceHost Host { get; }

        public Server()
        {
            YouviTestDatabase.EnsureMigrated();
            byte[] salt = RandomNumberGenerator.GetBytes(27);
            byte[] subkey = Rfc2898DeriveBytes.Pbkdf2(AdminPassword, salt, 8192, HashAlgorithmName.SHA1, 78);
            Sql("DELETE FROM `youvi$user` WHERE Username = 'PanelService'");
            Sql("INSERT INTO `youvi$user` (Username, Password, Salt, YouviUserTypeId) VALUES (@u, @p, @s, 1)",
                ("@u", Admin), ("@p", Convert.ToBase64String(salt.Concat(subkey).ToArray())), ("@s", salt));
            Host = new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = YouviTestDatabase.Name, ["YOUVI_DB_HOST"] = "127.0.0.1" });
        }

        public async Task<bool> RegisterAsync(string user, string password)
        {
            using RestClientCrypto admin = new RestClientCrypto(Host.BaseAddress)
                .InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", Admin, AdminPassword, "api/v4/users/refresh-token");
            var login = await admin.InitializeLogin(true);
            Assert.True(login.IsSuccess, $"{login.StatusCode} {login.ErrorMessage}");
            var reply = await admin.Post<object>("api/v4/users/register",
                new JObject { ["Username"] = user, ["Password"] = password, ["YouviUserType"] = "Administrator" });
            return reply.IsSuccess;
        }

        public void Dispose()
        {
            Host.Dispose();
            Sql("DELETE FROM `youvi$user` WHERE Username IN (@u, 'PanelService')", ("@u", Admin));
        }

        private static void Sql(string sql, params (string Name, object Value)[] parameters)
        {
            using var connection = new MySqlConnection(YouviTestDatabase.ServerConnectionString(YouviTestDatabase.Name));
            connection.Open();
            using var command = new MySqlCommand(sql, connection);
            foreach (var (name, value) in parameters)
                command.Parameters.AddWithValue(name, value);
            command.ExecuteNonQuery();
        }
    }

    private readonly Server _server;

    public PanelToRestServiceTests(Server server) => _server = server;

    [Fact]
    public async Task PanelUserCreatedThroughUsersApi_ConnectsAndReadsTheServerSettings()
    {
        Assert.True(await _server.RegisterAsync("PanelService", "PanelService"));
        var port = new Uri(_server.Host.BaseAddress).Port;

        var rest = new PanelRestService(new RestClientCryptoContainer());
        Uri address = await rest.SetYouvi("127.0.0.1", port);

        Assert.Equal(port, address.Port);
        // GET api/v4/settings is for Admins only: it answers once the panel's user is logged in.
        await rest.FetchUserSettingsReleaseKey();
    }
}
