/*
 * Tests the running service end to end over encrypted REST calls, each test class getting its own
 * freshly migrated MySQL database with one inserted administrator. The fixture drops any old
 * database, migrates the schema with Entity Framework, inserts the administrator through the mysql
 * command line and only then starts the service host. Tests share one fixture instance per class
 * through IClassFixture and get clients from Login. Dispose stops the host and drops the database.
 * The tests cover settings and mail against a local SMTP sink, discovery of the running service,
 * and user management with its access rights.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using Backend.Tests.P010;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// The running service on a database of its own (a copy of the migrated test schema) with one administrator;
/// <see cref="Login"/> gives a logged-in RestClientCrypto.
/// </summary>
public class P022ServiceFixture : IDisposable
{
    /// <summary>
    /// Credentials of the administrator the constructor inserts; Login uses them when called
    /// without arguments.
    /// </summary>
    public const string Admin = "p022h3admin";
    public const string Password = "p022-h3-secret";
    public string Database { get; }
    public RestServiceHost Host { get; }

    /// <summary>
    /// The default database name is a fixed prefix plus YouviTestDatabase.CheckoutName; derived
    /// fixtures can pass another name through the protected constructor.
    /// </summary>
    public P022ServiceFixture() : this("youvi_p022_h3_" + YouviTestDatabase.CheckoutName) { }

    protected P022ServiceFixture(string database)
    {
        Database = database;
        // Dropping first means rows left by an aborted earlier run do not survive; Migrate below
        // then creates the database again.
        Shell($"mysql -uroot -e 'DROP DATABASE IF EXISTS {database}'");
        var options = new DbContextOptionsBuilder<YouviEntities>()
            .UseMySql(YouviTestDatabase.ServerConnectionString(database), new MySqlServerVersion(new Version(10, 0, 0))).Options;
        // Kept so AddDevice opens contexts on this same database.
        _options = options;
        using (var context = new YouviEntities(options))
        {
            context.Database.Migrate();
        }
        AddUser(Admin, Password, 1);
        // The host is started last, so the service sees a migrated schema that already holds the
        // administrator.
        Host = new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = database, ["YOUVI_DB_HOST"] = "127.0.0.1" });
    }

    private readonly DbContextOptions<YouviEntities> _options;

    /// <summary>A smart-home device (in a project of its own) the event history and permissions can name.</summary>
    public void AddDevice(string guid)
    {
        using var context = new YouviEntities(_options);
        // Each call also creates a new project with a fresh Guid. The name uses the first four
        // characters of guid, so a shorter guid throws.
        context.ShlDevices.Add(new ShlDevice { Guid = guid, Name = "Door " + guid[..4], ShlDeviceTypeId = 0, GalnoTo = new GalnoTo { Guid = Guid.NewGuid().ToString(), Name = "P022 project" } });
        context.SaveChanges();
    }

    public void AddUser(string user, string password, int type)
    {
        var (hash, salt) = StoredPassword.Of(password);
        // The backslashes escape the backticks and the dollar sign for bash inside double quotes,
        // so mysql receives the table name youvi$user. The salt bytes go in as a hex literal.
        Shell($"mysql -uroot {Database} -e \"INSERT INTO \\`youvi\\$user\\` (Username, Password, Salt, YouviUserTypeId) VALUES ('{user}', '{hash}', X'{Convert.ToHexString(salt)}', {type})\"");
    }

    public async Task<RestClientCrypto> Login(string user = Admin, string password = Password)
    {
        // A new client is built on every call; the caller owns it and must dispose it.
        var client = new RestClientCrypto(Host.BaseAddress)
            .InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", user, password, "api/v4/users/refresh-token");
        Assert.True((await client.InitializeLogin(true)).IsSuccess);
        return client;
    }

    /// <summary>
    /// -N drops the column header, so a single-value query returns just the value; Trim removes the
    /// trailing newline.
    /// </summary>
    public string Query(string sql) => Shell($"mysql -uroot -N {Database} -e \"{sql}\"").Trim();

    public static string Shell(string command)
    {
        var start = new ProcessStartInfo("bash") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        start.ArgumentList.Add("-c");
        start.ArgumentList.Add(command);
        // The password reaches mysql through MYSQL_PWD rather than the command line, and is empty
        // if YOUVI_DB_PASSWORD is unset.
        start.Environment["MYSQL_PWD"] = Environment.GetEnvironmentVariable("YOUVI_DB_PASSWORD") ?? string.Empty;
        using Process process = Process.Start(start)!;
        string output = process.StandardOutput.ReadToEnd();
        string error = process.StandardError.ReadToEnd();
        process.WaitForExit();
        // A nonzero exit fails the test, with the captured stderr as the message.
        Assert.True(process.ExitCode == 0, error);
        return output;
    }

    public static int FreePort()
    {
        // Binding to port 0 lets the operating system choose a free loopback port. The listener is
        // stopped again so the caller can bind that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public virtual void Dispose()
    {
        // The host is disposed before the drop, so the service no longer uses the database when it
        // disappears.
        Host.Dispose();
        Shell($"mysql -uroot -e 'DROP DATABASE IF EXISTS {Database}'");
    }
}

/// <summary>
/// api/v4/settings and api/v4/users through RestClientCrypto against the running service.
/// </summary>
public sealed class SettingsUsersTests : IClassFixture<P022ServiceFixture>
{
    private readonly P022ServiceFixture _service;

    public SettingsUsersTests(P022ServiceFixture service) => _service = service;

    [Fact]
    public async Task SettingsAreSavedAndTheMailGoesToTheSmtpSink()
    {
        int port = P022ServiceFixture.FreePort();
        // The SMTP sink is Python's aiosmtpd on the free port. -u turns off output buffering, so
        // received mail text reaches the redirected stdout line by line.
        var sinkStart = new ProcessStartInfo("/usr/bin/python3", $"-u -m aiosmtpd -n -l 127.0.0.1:{port}") { UseShellExecute = false, RedirectStandardOutput = true };
        using Process sink = Process.Start(sinkStart)!;
        var received = new System.Text.StringBuilder();
        // The handler runs on another thread, so every append is made under a lock on the builder.
        sink.OutputDataReceived += (_, e) => { lock (received) received.AppendLine(e.Data); };
        sink.BeginOutputReadLine();
        try
        {
            // Polls at most 100 times, 100 ms apart (about 10 s). If the port never listens, the
            // loop just ends and later calls fail.
            for (int i = 0; i < 100 && !P008.MailsettingsTests.Listens(port); i++) await Task.Delay(100);
            using var client = await _service.Login();
            var mail = new { EmailTo = "first@h3.test", Subject = "H3 first", TextBody = "one" };
            // Mistake the code checks: no sender configured yet.
            Assert.Equal(HttpStatusCode.InternalServerError, (await client.Post<object>("api/v4/settings/send-email", mail)).StatusCode);

            var settings = (await client.Get<JObject>("api/v4/settings")).Body;
            // Replaces the whole EmailSettings object and points the sender at the sink's address
            // and port.
            settings["EmailSettings"] = JObject.FromObject(new { EmailTo = "", EmailFrom = "youvi@h3.test", SecurePassword = "sink", SMTPServer = "127.0.0.1", Port = port, UseSSL = false, EmailSendingTimeoutInMiliseconds = 10000 });
            Assert.True((await client.Put<object>("api/v4/settings", settings)).IsSuccess);
            // Reading back proves that the PUT was stored, not just accepted.
            Assert.Equal("127.0.0.1", (await client.Get<JObject>("api/v4/settings")).Body["EmailSettings"]!["SMTPServer"]!.ToString());

            Assert.True((await client.Post<object>("api/v4/settings/send-email", mail)).IsSuccess);
            Assert.True((await client.Post<object>("api/v4/settings/send-email", new { EmailTo = "second@h3.test", Subject = "H3 second", TextBody = "two" })).IsSuccess);
            Assert.Contains("True", (await client.Get<JToken>("api/v4/settings/email-test")).Body!.ToString());
            // Sink output arrives asynchronously, so this waits up to 50 × 100 ms for the second
            // subject before the log is checked.
            for (int i = 0; i < 50 && !received.ToString().Contains("H3 second"); i++) await Task.Delay(100);
            string log = received.ToString();
            Assert.Contains("Subject: H3 first", log);
            Assert.Contains("To: second@h3.test", log);
            Assert.Contains("From: youvi@h3.test", log);

            var location = new { CityName = "Bremen", Latitude = 53.08, Longitude = 8.8 };
            Assert.True((await client.Post<JObject>("api/v4/settings/location", location)).IsSuccess);
            Assert.Equal("Bremen", (await client.Get<JObject>("api/v4/location")).Body!["CityName"]!.ToString());
            // The temperatures are posted as strings and read back as the same strings.
            Assert.True((await client.Post<object>("api/v4/settings/min-temperature", "12")).IsSuccess);
            Assert.True((await client.Post<object>("api/v4/settings/max-temperature", "31")).IsSuccess);
            Assert.Equal("12", (await client.Get<string>("api/v4/settings/min-temperature")).Body);
            Assert.Equal("31", (await client.Get<string>("api/v4/settings/max-temperature")).Body);

            // The POST has no body and switches user management on; the disable route switches it
            // off again.
            Assert.True((await client.Post<object>("api/v4/settings/user-management", null)).IsSuccess);
            Assert.True((await client.Get<bool>("api/v4/settings/user-management")).Body);
            Assert.True((await client.Post<object>("api/v4/settings/user-management/disable", null)).IsSuccess);
            Assert.False((await client.Get<bool>("api/v4/settings/user-management")).Body);

            Assert.Equal("YOUVI_Server", (await client.Get<JObject>("api/v4/settings/hardware")).Body!["HardwareType"]!.ToString());
            var adapters = (await client.Get<JArray>("api/v4/settings/network-adapters")).Body!;
            Assert.NotEmpty(adapters);
            Assert.False(string.IsNullOrEmpty((await client.Get<JObject>("api/v4/settings/version")).Body!.ToString()));
            // An address not among the listed adapters gives NotFound, while the first listed
            // adapter is accepted and read back unchanged.
            Assert.Equal(HttpStatusCode.NotFound, (await client.Put<object>("api/v4/settings/network-adapters/current", "203.0.113.77")).StatusCode);
            Assert.True((await client.Put<JToken>("api/v4/settings/network-adapters/current", adapters[0].ToString())).IsSuccess);
            Assert.Equal(adapters[0].ToString(), (await client.Get<JToken>("api/v4/settings/network-adapters/current")).Body!.ToString());
            // Back to the defaults: the mail settings are emptied again.
            Assert.Equal(HttpStatusCode.Accepted, (await client.Post<JObject>("api/v4/settings", null)).StatusCode);
            // The null-conditional reads let the check pass when the reset removes EmailSettings
            // or SMTPServer entirely.
            Assert.NotEqual("127.0.0.1", (await client.Get<JObject>("api/v4/settings")).Body!["EmailSettings"]?["SMTPServer"]?.ToString());
        }
        finally
        {
            // In finally, so the sink process is stopped even when an assertion fails.
            sink.Kill();
        }
    }

    /// <summary>
    /// The discovery listener runs from the start: another process finds the service by MessageBusAdapter's multicast
    /// search, with the address and id its discovery-info names; the installer's (013) discovery searches the same way.
    /// </summary>
    [Fact]
    public async Task RunningServiceIsFoundByDiscovery()
    {
        using var client = await _service.Login();
        var info = (await client.Get<JObject>("api/v4/youvi-data/discovery-info")).Body!;
        // An answer matches only if both its IP address string and its Id equal the values from
        // discovery-info.
        bool AsAnswered(GALNOTO.MessageBus.Common.Models.Discovery.YouviOsInformation os) => os.IpAddress == info["IpAddress"]!.ToString() && os.Id == (Guid)info["Id"]!;
        Assert.Contains(await GALNOTO.MessageBus.Common.MessageBusAdapter.FindAvailableYouviOses(3000), AsAnswered);
        Assert.Contains(await new GALNOTO.InstallerWrapper.App.Services.Discovery.DiscoveryService().FindAllOses(), AsAnswered);
    }

    [Fact]
    public async Task UsersAreManagedAndTheirRightsHold()
    {
        using var admin = await _service.Login();
        // Random suffixes keep names apart across tests and runs on the shared fixture database.
        string first = "h3first" + Guid.NewGuid().ToString("N")[..6], second = "h3second" + Guid.NewGuid().ToString("N")[..6];
        Assert.True((await admin.Post<JObject>("api/v4/users/register", new { Username = first, Password = "first-pw", YouviUserType = "User" })).IsSuccess);
        Assert.True((await admin.Post<JObject>("api/v4/users/register", new { Username = second, Password = "second-pw", YouviUserType = "Administrator" })).IsSuccess);
        // Mistake the code checks: the user name is taken.
        Assert.Equal(HttpStatusCode.BadRequest, (await admin.Post<JObject>("api/v4/users/register", new { Username = first, Password = "again", YouviUserType = "User" })).StatusCode);

        var users = (await admin.Get<JArray>("api/v4/users")).Body!.Select(u => u["Username"]!.ToString()).ToList();
        Assert.Contains(first, users);
        Assert.Contains(second, users);
        Assert.Equal("User", (await admin.Get<string>("api/v4/users/usertype/" + first)).Body);

        string device1 = Guid.NewGuid().ToString(), device2 = Guid.NewGuid().ToString();
        // The same user gets entries for two different device guids, so the list below must hold
        // exactly two.
        Assert.True((await admin.Post<object>($"api/v4/users/{first}/devices-permissions", new { DeviceGuid = device1, ReadPermission = true, UsePermission = false })).IsSuccess);
        Assert.True((await admin.Post<object>($"api/v4/users/{first}/devices-permissions", new { DeviceGuid = device2, ReadPermission = true, UsePermission = true })).IsSuccess);
        var permissions = (await admin.Get<JArray>($"api/v4/users/{first}/devices-permissions")).Body!;
        Assert.Equal(2, permissions.Count);
        // Permissions for a user that does not exist are refused with BadRequest.
        Assert.Equal(HttpStatusCode.BadRequest, (await admin.Post<object>("api/v4/users/nobody-h3/devices-permissions", new { DeviceGuid = device1, ReadPermission = true })).StatusCode);

        Assert.True((await admin.Put<JObject>("api/v4/users/update", new { Username = first, Password = "first-pw2", YouviUserType = "User" })).IsSuccess);
        // A raw login POST returns Token and RefreshToken, which the next calls use directly
        // instead of going through the client's own session.
        var tokens = (await admin.Post<JObject>("api/v4/users/login", new { Username = first, Password = "first-pw2" })).Body!;
        Assert.Equal(first, (await admin.Post<JObject>("api/v4/users/get-userinformation", new { Token = tokens["Token"]!.ToString() })).Body!["Username"]!.ToString());
        var renewed = await admin.Post<JObject>("api/v4/users/refresh-token", new { Token = tokens["Token"]!.ToString(), RefreshToken = tokens["RefreshToken"]!.ToString() });
        Assert.False(string.IsNullOrEmpty(renewed.Body?["Token"]?.ToString()), renewed.ErrorMessage);
        // The numeric route returns 4 for this user registered as "User", while the usertype route
        // above returns the name.
        Assert.Equal(4, (await admin.Get<int>("api/v4/users/get-usertype/" + first)).Body);
        // The new password must work. As a plain user, the user list is Forbidden, but reading
        // settings is allowed.
        using (var user = await _service.Login(first, "first-pw2"))
        {
            Assert.Equal(HttpStatusCode.Forbidden, (await user.Get<JArray>("api/v4/users")).StatusCode);
            Assert.True((await user.Get<JObject>("api/v4/settings")).IsSuccess);
            Assert.True((await user.Delete<object>("api/v4/users/logout/" + first)).IsSuccess);
        }

        Assert.True((await admin.Delete<object>("api/v4/users/delete/" + second)).IsSuccess);
        Assert.DoesNotContain(second, (await admin.Get<JArray>("api/v4/users")).Body!.Select(u => u["Username"]!.ToString()));
        // A new client for the deleted administrator; its login must now fail.
        var refused = new RestClientCrypto(_service.Host.BaseAddress).InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", second, "second-pw", "api/v4/users/refresh-token");
        Assert.False((await refused.InitializeLogin(true)).IsSuccess);
    }
}
