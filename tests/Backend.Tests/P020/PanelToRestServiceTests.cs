/*
 * Runs the panel service's REST client against a live REST service host on the migrated test
 * database. The class fixture writes a fresh administrator straight into the user table, removes
 * any leftover PanelService user and starts the host. Each test then logs that administrator in
 * through the encrypted client to register PanelService over the users API, before any panel code
 * connects with that user. One test drives the panel's client directly and reads an admin-only
 * setting. The other drives a panel service host over HTTP: it connects, lists the server's
 * devices and stores a button configuration per server.
 */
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
    /// <summary>
    /// xUnit builds this fixture once and shares it across the class's tests. The constructor's
    /// order matters: the database is migrated before the SQL runs, and the administrator row
    /// exists before the host starts, so AdminClient can log in.
    /// </summary>
    public sealed class Server : IDisposable
    {
        /// <summary>
        /// The "N" GUID format gives 32 hex digits and the first 8 are kept, e.g.
        /// "p020admin3f2a9c1b", so each fixture inserts and later deletes only its own
        /// administrator row.
        /// </summary>
        public readonly string Admin = "p020admin" + Guid.NewGuid().ToString("N")[..8];
        public const string AdminPassword = "p020-admin-secret";
        public RestServiceHost Host { get; }

        public Server()
        {
            YouviTestDatabase.EnsureMigrated();
            // Turns the plain password into the hash and salt pair that is written to the Password
            // and Salt columns, so a login with AdminPassword can match it.
            var (hash, salt) = P022.StoredPassword.Of(AdminPassword);
            // Clearing PanelService first means RegisterAsync cannot find a row left by an earlier
            // run, so the user is created again with the password the tests pass.
            Sql("DELETE FROM `youvi$user` WHERE Username = 'PanelService'");
            Sql("INSERT INTO `youvi$user` (Username, Password, Salt, YouviUserTypeId) VALUES (@u, @p, @s, 1)",
                ("@u", Admin), ("@p", hash), ("@s", salt));
            Host = new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = YouviTestDatabase.Name, ["YOUVI_DB_HOST"] = "127.0.0.1" });
        }

        /// <summary>
        /// Each call returns a new client that the caller must dispose. It runs the public key and
        /// handshake exchange, then logs in with the administrator and uses the refresh route for
        /// later tokens.
        /// </summary>
        public RestClientCrypto AdminClient() => new RestClientCrypto(Host.BaseAddress)
            .InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", Admin, AdminPassword, "api/v4/users/refresh-token");

        /// <summary>Registers the user through 022's users API once (the test class's tests share it).</summary>
        public async Task RegisterAsync(string user, string password)
        {
            using RestClientCrypto admin = AdminClient();
            var users = await admin.Get<List<JObject>>("api/v4/users/");
            Assert.True(users.IsSuccess, $"{users.StatusCode} {users.ErrorMessage}");
            // Returning early when the user is already listed lets both tests call this method
            // while only the first one actually registers.
            if (users.Body.Any(u => (string)u["Username"] == user))
                return;
            var reply = await admin.Post<object>("api/v4/users/register",
                new JObject { ["Username"] = user, ["Password"] = password, ["YouviUserType"] = "Administrator" });
            Assert.True(reply.IsSuccess, $"{reply.StatusCode} {reply.ErrorMessage}");
        }

        public void Dispose()
        {
            // The host is stopped before its users are deleted. The delete also removes
            // PanelService, which the tests created through the API.
            Host.Dispose();
            Sql("DELETE FROM `youvi$user` WHERE Username IN (@u, 'PanelService')", ("@u", Admin));
        }

        /// <summary>
        /// Opens a new connection for each statement and binds every named tuple as a parameter, so
        /// the values are never spliced into the SQL text.
        /// </summary>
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
        await _server.RegisterAsync("PanelService", "PanelService");
        var port = new Uri(_server.Host.BaseAddress).Port;

        var rest = new PanelRestService(new RestClientCryptoContainer());
        // SetYouvi connects and logs in as PanelService and returns the address it settled on.
        // Comparing its port shows it reached this host.
        Uri address = await rest.SetYouvi("127.0.0.1", port);

        Assert.Equal(port, address.Port);
        // GET api/v4/settings is for Admins only: it answers once the panel's user is logged in.
        await rest.FetchUserSettingsReleaseKey();
    }

    [Fact]
    public async Task Connect_DescribesTheServer_DevicesComeFromIt_ButtonsAreStoredPerServer()
    {
        await _server.RegisterAsync("PanelService", "PanelService");
        var port = new Uri(_server.Host.BaseAddress).Port;
        using RestClientCrypto admin = _server.AdminClient();
        // The server describes itself on the network adapter chosen in its settings.
        string adapter = (await admin.Get<JArray>("api/v4/settings/network-adapters")).Body!.First().ToString();
        // The first adapter in the list becomes the current one. The discovery answer below needs
        // a current adapter.
        Assert.True((await admin.Put<JToken>("api/v4/settings/network-adapters/current", adapter)).IsSuccess);
        // The discovery answer's Id is the server identity that names the panel's stored button
        // file further down.
        var described = await admin.Get<JObject>("api/v4/youvi-data/discovery-info");
        Assert.True(described.IsSuccess, described.ErrorMessage);

        using var panel = new PanelServiceHost();
        var connect = await panel.Http.PostAsync("api/v1/youvi-connection/connect",
            new StringContent($"{{\"IPAddress\":\"127.0.0.1\",\"RestServicePort\":{port}}}", System.Text.Encoding.UTF8, "application/json"));
        Assert.Equal(System.Net.HttpStatusCode.OK, connect.StatusCode);

        // The server's devices (none in the test database's project) come from api/v4/smart-home/devices.
        var devices = await panel.Http.GetAsync("api/v1/configuration/button-config/shldevices");
        Assert.Equal(System.Net.HttpStatusCode.OK, devices.StatusCode);
        // The body is trimmed so that surrounding whitespace does not break the comparison with
        // the empty JSON array.
        Assert.Equal("[]", (await devices.Content.ReadAsStringAsync()).Trim());

        // A random device id that the server does not know. The button is stored with it anyway,
        // and that id is what is searched for in the file.
        Guid device = Guid.NewGuid();
        var put = await panel.Http.PutAsync("api/v1/configuration/button-config", new StringContent(
            $"{{\"ButtonType\":\"MenuButton\",\"ButtonIndex\":1,\"ActionType\":\"Device\",\"SmartHomeDeviceID\":\"{device}\"}}",
            System.Text.Encoding.UTF8, "application/json"));
        Assert.Equal(System.Net.HttpStatusCode.OK, put.StatusCode);
        // The file lives under the panel host's Home folder and is keyed by the server's Id, e.g.
        // Id "abc" gives .local/share/GALNOTO/panel_buttons-abc.json.
        string stored = Path.Combine(panel.Home, ".local", "share", "GALNOTO", $"panel_buttons-{(string)described.Body["Id"]}.json");
        Assert.Contains(device.ToString(), File.ReadAllText(stored));
    }
}
