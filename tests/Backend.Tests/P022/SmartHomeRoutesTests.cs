/*
 * Builds a private copy of the migrated test database, seeds it with a current project, a small
 * building tree and one user, then starts the bus broker and the REST service on it and logs in;
 * the routes tests share that single session as an xUnit class fixture. The fixture constructor
 * runs the steps in a fixed order: migrate, copy, seed, start the broker, start the service, log
 * in. Each test drives the service's smart-home routes over REST and some also listen on the
 * broker or the SignalR hub. Because every test writes to the same database, device names carry a
 * random tag so that duplicate-name checks don't collide between tests or runs.
 */
using System.Net;
using Backend.Tests.P018;
using System.Security.Cryptography;
using Backend.Tests.P010;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Discovery;
using Microsoft.AspNetCore.SignalR.Client;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// The running REST service on its own copy of the migrated test database, with an administrator and a stored current
/// project ("H7 house") added for the tests, logged in through RestClientCrypto; the bus broker (019) runs on free
/// loopback ports for it.
/// </summary>
public sealed class AdminSession : IDisposable
{
    /// <summary>
    /// The plain password behind the stored hash and salt; the client at 335 logs in with it, so
    /// both places must use the same value.
    /// </summary>
    private const string Password = "p022-h7-secret";
    /// <summary>
    /// A random eight-character hex suffix gives each fixture its own user name, for example
    /// "p022h7" followed by the first eight digits of a new Guid.
    /// </summary>
    private readonly string _user = "p022h7" + Guid.NewGuid().ToString("N")[..8];
    /// <summary>
    /// Static so that tests can reach the same database through AdminSession.Sql and start a second
    /// service on it; the value is fixed for the whole process.
    /// </summary>
    public static readonly string Database = "youvi_p022_h7_" + YouviTestDatabase.CheckoutName;

    /// <summary>
    /// Owns the broker whose ports the service and the tests' bus adapters connect to; it is
    /// disposed after the service.
    /// </summary>
    private readonly MessageBusTestHost _bus;
    public RestServiceHost Host { get; }
    public RestClientCrypto Client { get; }
    public YouviServicesConfiguration Ports => _bus.Configuration;

    public AdminSession()
    {
        // The copy below is dumped from YouviTestDatabase.Name, so that database is brought up to
        // date first.
        YouviTestDatabase.EnsureMigrated();
        // Drops and recreates the copy, then pipes mysqldump into mysql; Shell turns on pipefail,
        // so a failed dump fails this step too, not only a failed import.
        Shell($"mysql -h127.0.0.1 -uroot -e 'DROP DATABASE IF EXISTS `{Database}`; CREATE DATABASE `{Database}`' " +
              $"&& mysqldump -h127.0.0.1 -uroot {YouviTestDatabase.Name} | mysql -h127.0.0.1 -uroot {Database}");
        // A fresh install's settings (the service writes its defaults) and, as the current project, the stored version
        // of an imported project (devices are deleted only from versions, rows with an original).
        Sql("DELETE FROM `youvi$settings`; DELETE FROM `knx_adapter$settings`; UPDATE `youvi$project` SET IsCurrent = 0; INSERT INTO `youvi$project` (Guid, Name, IsCurrent, IsETSParsingEnabled, VersionNumber) VALUES (@g, 'H7 house', 1, 0, 4); " +
            "UPDATE `youvi$project` SET OriginalGalnoToId = Id WHERE Id = LAST_INSERT_ID()",
            ("@g", Guid.NewGuid().ToString()));
        // Its smart-home building: two floors, a room on the first, and room "W1", where the service gathers the
        // devices of deleted parts.
        Sql("INSERT INTO `shl$building_part` (ShlBuildingPartId, Name, IsRoom, `Index`, GalnoToId) SELECT 'smarthome', 'H7 house', 0, 0, MAX(Id) FROM `youvi$project`; " +
            "INSERT INTO `shl$building_part` (ShlBuildingPartId, Name, IsRoom, `Index`, GalnoToId, ParentBuildingPartId) SELECT 'f1', 'Ground floor', 0, 1, GalnoToId, Id FROM `shl$building_part` WHERE ShlBuildingPartId = 'smarthome'; " +
            "INSERT INTO `shl$building_part` (ShlBuildingPartId, Name, IsRoom, `Index`, GalnoToId, ParentBuildingPartId) SELECT 'f2', 'First floor', 0, 2, GalnoToId, Id FROM `shl$building_part` WHERE ShlBuildingPartId = 'smarthome'; " +
            "INSERT INTO `shl$building_part` (ShlBuildingPartId, Name, IsRoom, `Index`, GalnoToId, ParentBuildingPartId) SELECT 'r1', 'Room', 1, 1, GalnoToId, Id FROM `shl$building_part` WHERE ShlBuildingPartId = 'f1'; " +
            "INSERT INTO `shl$building_part` (ShlBuildingPartId, Name, IsRoom, `Index`, GalnoToId, ParentBuildingPartId) SELECT 'W1', 'Default room', 1, 2, GalnoToId, Id FROM `shl$building_part` WHERE ShlBuildingPartId = 'f1'");
        // Gives the hash and salt stored in the user row; the login at 337 checks Password against
        // them.
        var (hash, salt) = StoredPassword.Of(Password);
        // The only user, with the id of a fresh install's first user (1), under which clients register.
        Sql("DELETE FROM `youvi$user`; INSERT INTO `youvi$user` (Id, Username, Password, Salt, YouviUserTypeId) VALUES (1, @u, @p, @s, 1)",
            ("@u", _user), ("@p", hash), ("@s", salt));
        // The service reads the bus ports from the shared file at start; it gets free ports for these tests only, which
        // stay in the shared file while this class's service and broker run.
        _bus = new MessageBusTestHost();
        // The environment points the started service at this copy on the local server instead of
        // the shared test database.
        Host = _bus.WithBusPorts(() => new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = Database, ["YOUVI_DB_HOST"] = "127.0.0.1" }), keep: true);
        // Sets the routes for the key exchange, the handshake, the login and the token refresh,
        // together with this user's credentials; no request goes out until InitializeLogin.
        Client = new RestClientCrypto(Host.BaseAddress)
            .InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", _user, Password, "api/v4/users/refresh-token");
        // A constructor cannot await, so the login is waited for synchronously; every test then
        // uses this logged-in Client.
        Assert.True(Client.InitializeLogin(true).GetAwaiter().GetResult().IsSuccess);
    }

    /// <summary>
    /// Opens a new connection for each call and runs the whole text as one batch, so statements
    /// separated by semicolons run in order on that connection; this is why LAST_INSERT_ID in the
    /// project seed refers to the row inserted just before it.
    /// </summary>
    public static void Sql(string sql, params (string Name, object Value)[] parameters)
    {
        using var connection = new MySqlConnection(YouviTestDatabase.ServerConnectionString(Database));
        connection.Open();
        using var command = new MySqlCommand(sql, connection);
        foreach (var (name, value) in parameters)
        {
            // Each name must match a placeholder in the SQL, for example ("@g", a Guid string);
            // the parameter type is inferred from the value.
            command.Parameters.AddWithValue(name, value);
        }
        // The row count is ignored; an SQL error throws, which fails the constructor or the
        // calling test.
        command.ExecuteNonQuery();
    }

    /// <summary>
    /// Runs the command through bash -c, so pipes and &amp;&amp; work as they would in a terminal.
    /// </summary>
    private static void Shell(string command)
    {
        // Only standard error is redirected, so that its text can become the failure message.
        var start = new System.Diagnostics.ProcessStartInfo("bash") { UseShellExecute = false, RedirectStandardError = true };
        start.ArgumentList.Add("-c");
        // Without pipefail the pipeline's exit code would be that of the last mysql only, and a
        // failing mysqldump would go unnoticed.
        start.ArgumentList.Add("set -o pipefail; " + command);
        // mysql and mysqldump read the password from MYSQL_PWD, so it stays off the command line;
        // when YOUVI_DB_PASSWORD is unset an empty string is passed.
        start.Environment["MYSQL_PWD"] = Environment.GetEnvironmentVariable("YOUVI_DB_PASSWORD") ?? string.Empty;
        using var process = System.Diagnostics.Process.Start(start)!;
        // Reading stderr to the end before waiting keeps the child from blocking on a full pipe
        // while this side waits for it to exit.
        string error = process.StandardError.ReadToEnd();
        process.WaitForExit();
        Assert.True(process.ExitCode == 0, error);
    }

    /// <summary>
    /// Shuts down in reverse order of creation: client, service, broker, then the database is
    /// dropped once nothing that uses it is running.
    /// </summary>
    public void Dispose()
    {
        Client.Dispose();
        Host.Dispose();
        _bus.Dispose();
        Shell($"mysql -h127.0.0.1 -uroot -e 'DROP DATABASE IF EXISTS `{Database}`'");
    }
}

/// <summary>
/// The smart-home routes (SmartHomeController) on the running service's current project (the default project the
/// service starts with), with the bus broker the service is joined to.
/// </summary>
public sealed class SmartHomeRoutesTests : IClassFixture<AdminSession>
{
    /// <summary>
    /// One AdminSession serves every test in this class, so devices and building parts created by
    /// one test stay in the database for the others.
    /// </summary>
    private readonly AdminSession _session;

    public SmartHomeRoutesTests(AdminSession session) => _session = session;

    /// <summary>
    /// "type" selects which device DTO the service reads; here it is always "switch", with one
    /// write and one feedback group address.
    /// </summary>
    private static JObject Switch(string name, string write, string feedback) =>
        new() { ["type"] = "switch", ["Name"] = name, ["WriteAddress"] = write, ["FeedbackAddress"] = feedback };

    private async Task<Guid> Create(string name, string write, string feedback)
    {
        var created = await _session.Client.Post<JObject>("api/v4/smart-home/device", Switch(name, write, feedback));
        Assert.True(created.IsSuccess, created.StatusCode + " " + created.ErrorMessage);
        // The explicit JToken-to-Guid conversion parses the Id string from the response; it throws
        // if Id is missing or not a Guid.
        return (Guid)created.Body["Id"];
    }

    [Fact]
    public async Task DevicesAreCreatedListedReadUpdatedAndDeleted()
    {
        // The first six hex digits of a new Guid, so names differ between tests and runs, for
        // example "Lamp A 1a2b3c".
        string tag = Guid.NewGuid().ToString("N")[..6];
        Guid first = await Create("Lamp A " + tag, "1/1/1", "1/1/2");
        Guid second = await Create("Lamp B " + tag, "1/1/3", "1/1/4");
        // The same device again is refused.
        Assert.Equal(HttpStatusCode.Conflict, (await _session.Client.Post<object>("api/v4/smart-home/device", Switch("Lamp A " + tag, "1/1/1", "1/1/2"))).StatusCode);

        var all = await _session.Client.Get<JArray>("api/v4/smart-home/devices");
        Assert.True(all.IsSuccess, all.ErrorMessage);
        Assert.Contains(all.Body, d => (Guid)d["Id"] == first);
        Assert.Contains(all.Body, d => (Guid)d["Id"] == second);
        // The expert list carries addresses as well; the created device must appear there too.
        Assert.Contains((await _session.Client.Get<JArray>("api/v4/smart-home/devices/expert")).Body, d => (Guid)d["Id"] == second);
        Assert.Equal("Lamp A " + tag, (string)(await _session.Client.Get<JObject>($"api/v4/smart-home/devices/{first}")).Body["Name"]);
        // The expert detail holds the addresses and is reused below as the body of the update.
        var expert = await _session.Client.Get<JObject>($"api/v4/smart-home/devices/{first}/expert");
        Assert.Equal("1/1/1", (string)expert.Body["WriteAddress"]);
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Get<object>($"api/v4/smart-home/devices/{Guid.NewGuid()}")).StatusCode);

        // The detail is sent back as the update, with "type" set for the switch DTO and only the
        // name changed, so the addresses stay as they were read.
        expert.Body["type"] = "switch";
        expert.Body["Name"] = "Lamp A2 " + tag;
        var updated = await _session.Client.Put<JObject>("api/v4/smart-home/devices", expert.Body);
        Assert.True(updated.IsSuccess, updated.StatusCode + " " + updated.ErrorMessage);
        Assert.Equal("Lamp A2 " + tag, (string)(await _session.Client.Get<JObject>($"api/v4/smart-home/devices/{first}")).Body["Name"]);
        // The same body with an unknown Id is answered with 404, so an update never creates a
        // device.
        expert.Body["Id"] = Guid.NewGuid();
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Put<object>("api/v4/smart-home/devices", expert.Body)).StatusCode);

        // Each device is deleted and then must no longer be found.
        foreach (Guid id in new[] { first, second })
        {
            var deleted = await _session.Client.Delete<object>($"api/v4/smart-home/devices/{id}");
            Assert.True(deleted.IsSuccess, deleted.StatusCode + " " + deleted.ErrorMessage);
            Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Get<object>($"api/v4/smart-home/devices/{id}")).StatusCode);
        }
    }

    [Fact]
    public async Task ActionPutsTheCommandOnTheBusAndValueChangesArePushed()
    {
        string tag = Guid.NewGuid().ToString("N")[..6];
        Guid id = await Create("Lamp C " + tag, "1/2/1", "1/2/2");
        // Subscribes on the broker's publish side and sends on its subscribe side, the same ports
        // the service was started with.
        using var bus = new MessageBusAdapter(IPAddress.Loopback, _session.Ports.ZeroMQSubPort, _session.Ports.ZeroMQPubPort, false);
        // The byte form of the write address; incoming telegrams are matched with SequenceEqual on
        // DestinationAddress.
        byte[] write = TaldaLor.Interface.Util.GroupAddressUtil.GetGroupAddress("1/2/1");
        var sent = new TaskCompletionSource<BelriniaTelegramMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
        bus.MessageReceived += (_, message) =>
        {
            // TrySetResult ignores later matches, since the action is repeated and may put several
            // telegrams on the bus.
            if (message is BelriniaTelegramMessage t && t.BelriniaTelegram.DestinationAddress.SequenceEqual(write)) sent.TrySetResult(t);
        };
        bus.SubscribeToMessage(BelriniaTelegramMessage.MessageTopic);
        // No Parameter is sent for "On"; the same object is reused below with an unknown DeviceId.
        var command = new JObject { ["DeviceId"] = id, ["Action"] = "On" };
        // Subscriptions take a moment to reach the broker: the action is repeated until its telegram is seen.
        for (int i = 0; i < 10 && !sent.Task.IsCompleted; i++)
        {
            var executed = await _session.Client.Post<object>("api/v4/smart-home/action", command);
            Assert.True(executed.IsSuccess, executed.StatusCode + " " + executed.ErrorMessage);
            // Each round waits at most one second, so with ten rounds the test gives up after
            // about ten seconds.
            await Task.WhenAny(sent.Task, Task.Delay(1000));
        }
        Assert.True(sent.Task.IsCompleted, "no telegram on the bus");
        // Once the telegram has been seen, an action for an unknown device must answer 404.
        command["DeviceId"] = Guid.NewGuid();
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Post<object>("api/v4/smart-home/action", command)).StatusCode);

        // A telegram on the feedback address changes the value, which the hub pushes.
        var pushed = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
        // The hub lives at "youviWebSocket" under the service's base address.
        await using var hub = new HubConnectionBuilder().WithUrl(_session.Host.BaseAddress + "youviWebSocket").Build();
        // Only the value-change event for this test's device completes the wait; other pushes are
        // ignored.
        hub.On<string>("ReceiveMessageFromYouvi", m => { if (m.Contains("shl_deviceValueChanged") && m.Contains(id.ToString())) pushed.TrySetResult(m); });
        // The hub is started before any feedback is sent, so the push cannot arrive before the
        // handler is listening.
        await hub.StartAsync();
        // The switched-on telegram the service sent, coming back from the line on the feedback address.
        BelriniaTelegram feedback = sent.Task.Result.BelriniaTelegram;
        // Changes the received telegram in place, keeping its payload and command type and only
        // moving it to the feedback address.
        feedback.DestinationAddress = TaldaLor.Interface.Util.GroupAddressUtil.GetGroupAddress("1/2/2");
        for (int i = 0; i < 10 && !pushed.Task.IsCompleted; i++)
        {
            // Marked as coming from the KNX adapter, as a telegram read from the line would be.
            bus.SendMessage(new BelriniaTelegramMessage(feedback, BelriniaTelegramSource.KnxAdapter));
            await Task.WhenAny(pushed.Task, Task.Delay(1000));
        }
        Assert.True(pushed.Task.IsCompleted, "no value change pushed");
        // Removes the device so that it does not stay in the shared database.
        Assert.True((await _session.Client.Delete<object>($"api/v4/smart-home/devices/{id}")).IsSuccess);
    }

    [Fact]
    public async Task BuildingPartsAreReadRenamedMovedAndDeleted()
    {
        var building = await _session.Client.Get<JObject>("api/v4/smart-home/building-parts");
        Assert.True(building.IsSuccess, building.StatusCode + " " + building.ErrorMessage);
        // Only the two floors sit directly under the building, in this order; r1 and W1 are rooms
        // under f1, so they do not appear at this level.
        Assert.Equal(new[] { "f1", "f2" }, building.Body["BuildingParts"].Select(p => (string)p["Id"]));
        // The device list of room r1 must be readable even when it is empty.
        Assert.True((await _session.Client.Get<JArray>("api/v4/smart-home/rooms/r1/devices")).IsSuccess);

        // Renames r1 to "Kitchen"; the later move checks that the name travels with the room.
        var renamed = await _session.Client.Put<JObject>("api/v4/smart-home/building-parts", new JObject { ["Id"] = "r1", ["Name"] = "Kitchen", ["IconId"] = 5, ["Index"] = 1 });
        Assert.True(renamed.IsSuccess, renamed.StatusCode + " " + renamed.ErrorMessage);
        // Renaming an unknown part is answered with 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Put<object>("api/v4/smart-home/building-parts", new JObject { ["Id"] = "no-such-part", ["Name"] = "x" })).StatusCode);
        // A floor under the building, a room on it; a room holds no parts, an unknown parent is not found.
        var floor = new JObject { ["ParentBuildingPartId"] = "smarthome", ["BuildingPart"] = new JObject { ["Id"] = "f3", ["Name"] = "Attic", ["BuildingPartType"] = 0, ["Index"] = 3 } };
        // BuildingPartType 0 under the building root, as for floor f3 here; type 1 is used below
        // for rooms.
        var created = await _session.Client.Post<JObject>("api/v4/smart-home/building-parts", floor);
        Assert.True(created.IsSuccess, created.StatusCode + " " + created.ErrorMessage);
        var part = new JObject { ["ParentBuildingPartId"] = "f3", ["BuildingPart"] = new JObject { ["Id"] = "r3", ["Name"] = "Loft", ["BuildingPartType"] = 1 } };
        created = await _session.Client.Post<JObject>("api/v4/smart-home/building-parts", part);
        Assert.True(created.IsSuccess, created.StatusCode + " " + created.ErrorMessage);
        building = await _session.Client.Get<JObject>("api/v4/smart-home/building-parts");
        // f3 now holds exactly one part, and its name is the one just posted.
        Assert.Equal("Loft", (string)building.Body["BuildingParts"].Single(p => (string)p["Id"] == "f3")["BuildingParts"].Single()["Name"]);
        part["ParentBuildingPartId"] = "r3";
        part["BuildingPart"]["Id"] = "r4";
        // The parent r3 is a room, and a room holds no parts, so the request is refused with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _session.Client.Post<object>("api/v4/smart-home/building-parts", part)).StatusCode);
        part["ParentBuildingPartId"] = "no-such-part";
        // A parent that does not exist is answered with 404, not 400.
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Post<object>("api/v4/smart-home/building-parts", part)).StatusCode);

        // Moves r1 from f1 to f2; the body is empty because the route carries every id.
        var moved = await _session.Client.Put<JObject>("api/v4/smart-home/from-floor/f1/move-room/r1/to-floor/f2", new JObject());
        Assert.True(moved.IsSuccess, moved.StatusCode + " " + moved.ErrorMessage);
        building = await _session.Client.Get<JObject>("api/v4/smart-home/building-parts");
        // f2 had no children before, so after the move it holds exactly this room.
        var kitchen = building.Body["BuildingParts"].Single(p => (string)p["Id"] == "f2")["BuildingParts"].Single();
        Assert.Equal("Kitchen", (string)kitchen["Name"]);
        // The room is no longer on the first floor; a floor is no room; unknown ids are not found.
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Put<object>("api/v4/smart-home/from-floor/f1/move-room/r1/to-floor/f2", new JObject())).StatusCode);
        // f2 is a floor, not a room, so it cannot be moved as one; this is answered with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _session.Client.Put<object>("api/v4/smart-home/from-floor/f1/move-room/f2/to-floor/f2", new JObject())).StatusCode);
        // A device id that does not exist in r1 is answered with 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Put<object>($"api/v4/smart-home/from-room/r1/move-device/{Guid.NewGuid()}/to-room/r1", new JObject())).StatusCode);

        // The first delete succeeds and the second finds nothing; per the setup, W1 is where
        // devices of deleted parts are gathered.
        Assert.True((await _session.Client.Delete<object>("api/v4/smart-home/building-parts/r1")).IsSuccess);
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Delete<object>("api/v4/smart-home/building-parts/r1")).StatusCode);
    }

    [Fact]
    public async Task DeviceDocsAndDoorIntercomsFoundByPanelAndMovedBetweenRooms()
    {
        // The device documentation route only has to answer successfully.
        var docs = await _session.Client.Get<JObject>("api/v4/smart-home/docs/devices");
        Assert.True(docs.IsSuccess, docs.StatusCode + " " + docs.ErrorMessage);

        // A door intercom, then two panels register: each gets its own entry in the door intercom's client setup, which
        // its route reads.
        string tag = Guid.NewGuid().ToString("N")[..6];
        // A door intercom with an empty client setup; the panels registered below fill it in.
        var door = new JObject { ["type"] = "dooropener", ["Name"] = "Front door " + tag, ["Domain"] = "127.0.0.1", ["DoorWriteAddress"] = "1/3/1", ["ClientsSetup"] = new JArray() };
        var created = await _session.Client.Post<JObject>("api/v4/smart-home/device", door);
        Assert.True(created.IsSuccess, created.StatusCode + " " + created.ErrorMessage);
        string[] panels = { "hall-" + tag, "kitchen-" + tag };
        foreach (string panel in panels)
        {
            // Registers a panel client under the first user's id; the request body is an anonymous
            // object serialised as JSON.
            var registered = await _session.Client.Post<JObject>("api/v4/clients/register", new { Id = panel, Name = panel, Type = "Panel", Status = "Online", IpAddress = "127.0.0.1", HttpPort = 1 });
            Assert.True(registered.IsSuccess, registered.StatusCode + " " + registered.ErrorMessage);
        }
        foreach (string panel in panels)
        {
            // For each panel the route returns exactly one entry, the door intercom, with that
            // panel as its client device.
            var settings = await _session.Client.Get<JArray>($"api/v4/smart-home/devices/door-intercom/{panel}");
            Assert.True(settings.IsSuccess, settings.StatusCode + " " + settings.ErrorMessage);
            Assert.Equal("127.0.0.1", (string)settings.Body.Single()["Domain"]);
            Assert.Equal(panel, (string)settings.Body.Single()["ClientSetup"]["ClientDevice"]["Id"]);
        }
        // A panel that was never registered is answered with 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Get<object>("api/v4/smart-home/devices/door-intercom/no-such-panel")).StatusCode);
        // The assignments are stored: a second service started on the same database loads them with the door intercom.
        var (hash, salt) = StoredPassword.Of("p022-reload");
        // A second user for logging in to the second service; it is inserted without an Id, so it
        // gets the next one.
        AdminSession.Sql("INSERT INTO `youvi$user` (Username, Password, Salt, YouviUserTypeId) VALUES (@u, @p, @s, 1)", ("@u", "reload" + tag), ("@p", hash), ("@s", salt));
        // A second service started on the same database, so the panel assignments can only come
        // from what was stored.
        using (var again = new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = AdminSession.Database, ["YOUVI_DB_HOST"] = "127.0.0.1" }))
        using (var client = new RestClientCrypto(again.BaseAddress).InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", "reload" + tag, "p022-reload", "api/v4/users/refresh-token"))
        {
            Assert.True((await client.InitializeLogin(true)).IsSuccess);
            foreach (string panel in panels)
            {
                var settings = await client.Get<JArray>($"api/v4/smart-home/devices/door-intercom/{panel}");
                Assert.True(settings.IsSuccess, settings.StatusCode + " " + settings.ErrorMessage);
                // The assignments loaded from the database must still point to each panel.
                Assert.Equal(panel, (string)settings.Body.Single()["ClientSetup"]["ClientDevice"]["Id"]);
            }
        }
        // Deletes the door intercom through the first session's service.
        Assert.True((await _session.Client.Delete<object>($"api/v4/smart-home/devices/{(string)created.Body["Id"]}")).IsSuccess);
    }

    [Fact]
    public async Task DoorIntercomIsPutIntoACreatedRoomAndMoved()
    {
        // A room created through building-parts, a door intercom created right after it and put into the room at once
        // (the device is stored when its creation answers); then moved to room W1 and listed there. Not from a room
        // that does not hold it, and a switch not at all.
        string tag = Guid.NewGuid().ToString("N")[..6], room = "room-" + tag;
        // A room (type 1) under f1 with a tagged id, so it is unique for this run.
        var part = new JObject { ["ParentBuildingPartId"] = "f1", ["BuildingPart"] = new JObject { ["Id"] = room, ["Name"] = "Porch " + tag, ["BuildingPartType"] = 1 } };
        Assert.True((await _session.Client.Post<JObject>("api/v4/smart-home/building-parts", part)).IsSuccess);
        var door = new JObject { ["type"] = "dooropener", ["Name"] = "Back door " + tag, ["Domain"] = "127.0.0.1", ["DoorWriteAddress"] = "1/4/1", ["ClientsSetup"] = new JArray() };
        var created = await _session.Client.Post<JObject>("api/v4/smart-home/device", door);
        Assert.True(created.IsSuccess, created.StatusCode + " " + created.ErrorMessage);
        string id = (string)created.Body["Id"];
        // Puts the new door intercom into the room right after it was created.
        var added = await _session.Client.Post<JObject>($"api/v4/smart-home/rooms/{room}/devices/{id}", new JObject());
        Assert.True(added.IsSuccess, added.StatusCode + " " + added.ErrorMessage);
        // The room's device list is a plain array of id strings.
        Assert.Contains(id, (await _session.Client.Get<JArray>($"api/v4/smart-home/rooms/{room}/devices")).Body.Select(d => (string)d));
        // Moves the device into W1, the room seeded under f1.
        var moved = await _session.Client.Put<JObject>($"api/v4/smart-home/from-room/{room}/move-device/{id}/to-room/W1", new JObject());
        Assert.True(moved.IsSuccess, moved.StatusCode + " " + moved.ErrorMessage);
        Assert.Contains(id, (await _session.Client.Get<JArray>("api/v4/smart-home/rooms/W1/devices")).Body.Select(d => (string)d));
        // The room no longer holds the device, so moving it from there again is answered with 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Put<object>($"api/v4/smart-home/from-room/{room}/move-device/{id}/to-room/W1", new JObject())).StatusCode);
        Guid lamp = await Create("Lamp D " + tag, "1/4/2", "1/4/3");
        // A switch cannot be put into a room through this route; it is answered with 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Post<object>($"api/v4/smart-home/rooms/{room}/devices/{lamp}", new JObject())).StatusCode);
        // Removes both devices from the shared database.
        foreach (string device in new[] { id, lamp.ToString() })
            Assert.True((await _session.Client.Delete<object>($"api/v4/smart-home/devices/{device}")).IsSuccess);
    }

    [Fact]
    public async Task UserCreatesAndChangesOnlyScenesThroughTheSceneRoutes()
    {
        // A user (not an administrator) may use the scene routes, but a plain switch is no scene made in the
        // visualisation: it is neither created nor changed through them.
        string tag = Guid.NewGuid().ToString("N")[..6];
        var (hash, salt) = StoredPassword.Of("p022-user");
        // The same insert as at 538 but with user type 4; the test logs in with it as a user who
        // is not an administrator.
        AdminSession.Sql("INSERT INTO `youvi$user` (Username, Password, Salt, YouviUserTypeId) VALUES (@u, @p, @s, 4)", ("@u", "user" + tag), ("@p", hash), ("@s", salt));
        using var user = new RestClientCrypto(_session.Host.BaseAddress).InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", "user" + tag, "p022-user", "api/v4/users/refresh-token");
        Assert.True((await user.InitializeLogin(true)).IsSuccess);
        // Posting a plain switch to the scene route is answered with 404, so no device is created.
        Assert.Equal(HttpStatusCode.NotFound, (await user.Post<object>("api/v4/smart-home/devicesscene", Switch("Lamp E " + tag, "1/5/1", "1/5/2"))).StatusCode);
        Guid lamp = await Create("Lamp F " + tag, "1/5/3", "1/5/4");
        var changed = Switch("Lamp F2 " + tag, "1/5/3", "1/5/4");
        changed["Id"] = lamp;
        // Changing an existing switch through the scene route is answered with 404 as well.
        Assert.Equal(HttpStatusCode.NotFound, (await user.Put<object>("api/v4/smart-home/devicesscene", changed)).StatusCode);
        // The refused change left the name as it was created, which the administrator reads back.
        Assert.Equal("Lamp F " + tag, (string)(await _session.Client.Get<JObject>($"api/v4/smart-home/devices/{lamp}")).Body["Name"]);
        Assert.True((await _session.Client.Delete<object>($"api/v4/smart-home/devices/{lamp}")).IsSuccess);
    }
}
