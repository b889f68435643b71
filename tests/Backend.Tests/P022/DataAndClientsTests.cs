/*
 * Exercises further api/v4 route groups of the running REST service: event history, widgets, the
 * Linux scripts, backup and restore, clients and their hub status check, uploads and location. All
 * tests share one DataAndClientsFixture, which runs the service on its own database. Each test
 * logs in its own encrypted client. Multipart forms, OPTIONS preflights and raw reads go through
 * that client's underlying HttpClient, which carries the session's default headers. Tests that
 * write files or links clean them up, either in finally blocks or in the fixture's Dispose.
 */
using System.Net;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// Gives this class its own database by appending the checkout name to a fixed prefix, so test
/// classes and checkouts sharing a database server do not share data.
/// </summary>
public sealed class DataAndClientsFixture : P022ServiceFixture
{
    public DataAndClientsFixture() : base("youvi_p022_h3_data_" + Backend.Tests.P010.YouviTestDatabase.CheckoutName) { }

    /// <summary>The scripts link a test made to this checkout: removed at the end, as it dangles once the checkout is gone.</summary>
    public string MadeLink { get; set; }

    /// <summary>
    /// The base service fixture is disposed first. Then the scripts link that
    /// LinuxConfigurationReadsThroughItsScripts may have created is deleted; MadeLink stays null
    /// when no link was made.
    /// </summary>
    public override void Dispose()
    {
        base.Dispose();
        if (MadeLink != null) File.Delete(MadeLink);
    }
}

/// <summary>
/// api/v4 youvi-data, clients, location, panel, widget-devices, youvi-event and linux through RestClientCrypto against
/// the running service.
/// </summary>
public sealed class DataAndClientsTests : IClassFixture<DataAndClientsFixture>
{
    private readonly DataAndClientsFixture _service;

    public DataAndClientsTests(DataAndClientsFixture service) => _service = service;

    // 1x1 PNG
    private static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");

    /// <summary>
    /// Returns the encrypted client's own HttpClient. Requests sent through it carry the session's
    /// default headers, and the restore test reads the session id from those same headers.
    /// </summary>
    private static HttpClient SessionHttp(RestClientCrypto client) => client.HttpClient;

    [Fact]
    public async Task DoorIntercomEventIsStoredWithItsPictures()
    {
        using var client = await _service.Login();
        // The panel id gets a 6-hex-digit random suffix and the door is a fresh GUID, so repeated
        // runs never see each other's history.
        string panel = "panel-" + Guid.NewGuid().ToString("N")[..6], door = Guid.NewGuid().ToString();
        // The door is added to the fixture's database before any event refers to it.
        _service.AddDevice(door);
        // Builds one form holding the three ids and one "files" part per given name, all carrying
        // the same PNG bytes. Only the status code is returned.
        async Task<HttpStatusCode> Add(string eventId, params string[] names)
        {
            using var form = new MultipartFormDataContent { { new StringContent(eventId), "eventId" }, { new StringContent(panel), "panelId" }, { new StringContent(door), "deviceId" } };
            foreach (string name in names) form.Add(new ByteArrayContent(Png), "files", name);
            return (await SessionHttp(client).PostAsync("api/v4/youvi-event/history/add", form)).StatusCode;
        }
        Assert.Equal(HttpStatusCode.OK, await Add("event-1", "12.11.2026_10.20.30@door@1.png", "12.11.2026_10.20.30@door@2.png"));
        // An event with no pictures at all is accepted as well.
        Assert.Equal(HttpStatusCode.OK, await Add("event-2"));
        // Mistakes the code checks: a picture name without its date, and one leaving the events folder.
        Assert.Equal(HttpStatusCode.BadRequest, await Add("event-3", "door.png"));
        Assert.Equal(HttpStatusCode.BadRequest, await Add("event-4", "12.11.2026_10.20.31@../../../escape.png"));

        // eventDate "2026-11-12T10" selects that hour. Single proves only event-1 matches, while
        // all-history below counts two events, so event-2 is stored but falls outside the hour
        // query.
        var ofTheHour = (await client.Get<JArray>("api/v4/youvi-event/history", null, new Dictionary<string, string> { ["eventDate"] = "2026-11-12T10", ["panelId"] = panel, ["deviceId"] = door })).Body!;
        var stored = Assert.Single(ofTheHour);
        Assert.Equal("event-1", stored["UniqueEventId"]!.ToString());
        Assert.Equal(2, ((JArray)stored["YouviEventHistoryItems"]!).Count);
        Assert.False(string.IsNullOrEmpty(stored["Thumbnail"]!.ToString()));
        string location = stored["YouviEventHistoryItems"]![0]!["Location"]!.ToString();
        // Location is a file path on this machine, since the service runs locally. The same value
        // is later passed back to the picture route.
        Assert.True(File.Exists(location));

        var all = (await client.Get<JArray>("api/v4/youvi-event/all-history", null, new Dictionary<string, string> { ["panelId"] = panel, ["deviceId"] = door })).Body!;
        Assert.True(all.Count == 2, all.ToString());
        // The picture route takes the stored location as an escaped query value. A path that was
        // never stored answers 404.
        Assert.Equal(HttpStatusCode.OK, (await SessionHttp(client).GetAsync("api/v4/youvi-event/history/picture?location=" + Uri.EscapeDataString(location))).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await SessionHttp(client).GetAsync("api/v4/youvi-event/history/picture?location=%2Fnowhere%2Fx.png")).StatusCode);
        // Removes the pictures and thumbnails the service wrote. This cleanup runs only when every
        // assertion above has passed.
        foreach (var item in stored["YouviEventHistoryItems"]!)
        {
            File.Delete(item["Location"]!.ToString());
            File.Delete(item["ThumbnailLocation"]!.ToString());
        }
    }

    [Fact]
    public async Task WidgetRegistrationChecksTheDeviceType()
    {
        using var client = await _service.Login();
        // An unknown widget type name in the route is refused with 400 before any registration
        // happens.
        var unknown = await client.Post<JToken>("api/v4/widget-devices/NoSuchWidget/register", null);
        Assert.Equal(HttpStatusCode.BadRequest, unknown.StatusCode);
        // The door intercom and camera widgets need their licence keys: the trial the service runs passes them.
        var camera = await client.Post<JObject>("api/v4/widget-devices/EibCameraClient/register", null);
        Assert.True(camera.IsSuccess, camera.ErrorMessage);
        Assert.Equal("EibCameraClient", camera.Body!["ApplicationId"]!.ToString());
        Assert.Equal("EibDoorintercom", (await client.Post<JObject>("api/v4/widget-devices/EibDoorintercom/register", null)).Body!["ApplicationId"]!.ToString());
        // A second registration returns the module stored before.
        Assert.Equal(camera.Body["Id"]!.ToString(), (await client.Post<JObject>("api/v4/widget-devices/EibCameraClient/register", null)).Body!["Id"]!.ToString());
    }

    [Fact]
    public async Task LinuxConfigurationReadsThroughItsScripts()
    {
        // The service runs its scripts from the install folder: point it at the ones the build ships.
        const string scripts = "/opt/taldalor/rest-service/Resources/LinuxScripts";
        // The test binaries sit in tests/Backend.Tests/bin/<configuration>/net10.0. Five parents
        // up from net10.0 reach the repository root, and the parent's name is the configuration,
        // so the service build of the same configuration is chosen.
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        string built = Path.Combine(testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName, "022_GALNOTORESTService", "bin", testBin.Parent!.Name, "net10.0", "Resources", "LinuxScripts");
        // The link is created only when nothing exists at the install path. It is then recorded so
        // the fixture removes it, and an existing folder is left untouched.
        if (!Directory.Exists(scripts))
        {
            Directory.CreateDirectory(Path.GetDirectoryName(scripts)!);
            Directory.CreateSymbolicLink(scripts, built);
            _service.MadeLink = scripts;
        }
        using var client = await _service.Login();
        string version = (await client.Get<string>("api/v4/linux/version")).Body!;
        Assert.False(string.IsNullOrWhiteSpace(version));
        var architecture = await client.Get<JToken>("api/v4/linux/architecture");
        Assert.True(architecture.IsSuccess);
        // The text before the first '-' must parse as an integer. A value of 4 or more expects
        // "V4" and anything lower expects "V3", e.g. "4-x" gives V4 and "3-x" gives V3.
        Assert.Equal(int.Parse(version.Split('-')[0]) >= 4 ? "V4" : "V3", architecture.Body!.ToString());
        Assert.True((await client.Get<bool>("api/v4/linux/is-dhcp")).IsSuccess);
        Assert.True((await client.Get<bool>("api/v4/linux/dhcp-in-use")).IsSuccess);
        var address = (await client.Get<JObject>("api/v4/linux/address-information")).Body!;
        string lan = address["IPAddress"]!.ToString();
        // Finds this machine's unicast address equal to the reported IP. First throws when none
        // matches, so the reported address must be local, and then its IPv4 mask is compared with
        // the reported one.
        var lanAddress = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
            .SelectMany(i => i.GetIPProperties().UnicastAddresses).First(a => a.Address.ToString() == lan);
        Assert.Equal(lanAddress.IPv4Mask.ToString(), address["SubnetMask"]!.ToString());
        // Mistake the code checks: an image update whose download fails never reaches the update script or the reboot.
        Assert.Equal(HttpStatusCode.InternalServerError, (await client.Post<object>("api/v4/linux/update", new { VersionId = 7 })).StatusCode);
    }

    [Fact]
    public async Task YouviDataInformsBacksUpAndRestoresTheDatabase()
    {
        using var client = await _service.Login();
        var info = (await client.Get<JObject>("api/v4/youvi-data/info")).Body!;
        Assert.Equal("YOUVI", info["ApplicationId"]!.ToString());
        // The fixture's database is migrated, so at least one migration id has been recorded.
        Assert.True(long.Parse(info["LastMigrationId"]!.ToString()) > 0);
        Assert.True((await client.Get<bool>("api/v4/youvi-data/on-linux")).Body);
        // The discovery answer names the server's address: it is set when the discovery listener starts on an adapter.
        string adapter = (await client.Get<JArray>("api/v4/settings/network-adapters")).Body!.First().ToString();
        Assert.True((await client.Put<JToken>("api/v4/settings/network-adapters/current", adapter)).IsSuccess);
        var discovery = (await client.Get<JObject>("api/v4/youvi-data/discovery-info")).Body!;
        // The discovery answer carries exactly the adapter entry chosen as current, so entries in
        // the adapter list are addresses.
        Assert.Equal(adapter, discovery["IpAddress"]!.ToString());
        Assert.True((await client.Get<JToken>("api/v4/youvi-data/installed-dependencies")).IsSuccess);

        // Backup: mysqldump of the service's databases, each protected and zipped, in one archive sent as a download
        // (encrypted by the session, decrypted by the client's file download). Restore: the archive's zip of the
        // service's database, uploaded as it was downloaded; a user deleted after the backup is back and can log in.
        string folder = Path.Combine(Path.GetTempPath(), "p022-restore-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        try
        {
            // The user is added before the backup so that it is inside the dump, and it is deleted
            // right after the download.
            _service.AddUser("h3restored", "restored-pw", 4);
            string downloaded = Path.Combine(folder, "YOUVI.ypk");
            Assert.Equal(HttpStatusCode.OK, (await client.PerformGetRequestAndSaveToFile("api/v4/youvi-data/backup", downloaded, null)).StatusCode);
            // The user is deleted after the backup, so a successful login after the restore can
            // only come from the restored data.
            _service.Query("DELETE FROM \\`youvi\\$user\\` WHERE Username = 'h3restored'");
            string upload;
            using (var backup = System.IO.Compression.ZipFile.OpenRead(downloaded))
            {
                // Single demands exactly one archive entry named after this fixture's database
                // followed by "_protected_". That inner zip is extracted and uploaded unchanged.
                var entry = backup.Entries.Single(e => e.Name.StartsWith(_service.Database + "_protected_"));
                upload = Path.Combine(folder, entry.Name);
                System.IO.Compression.ZipFileExtensions.ExtractToFile(entry, upload);
            }
            // Mistake the code checks: no TypeRestore header naming the crypto session.
            Assert.Equal(HttpStatusCode.InternalServerError, (await client.Upload<object>("api/v4/youvi-data/restore", "file", Path.GetFileName(upload), upload)).StatusCode);

            // TypeRestore takes the value of the session id header ns_server_whisper_id. The
            // header stays on this client for the rest of the test.
            client.HttpClient.DefaultRequestHeaders.Add("TypeRestore", client.HttpClient.DefaultRequestHeaders.GetValues("ns_server_whisper_id").First());
            // The restore is given three minutes because it replays a whole database dump.
            var restored = await client.Upload<object>("api/v4/youvi-data/restore", "file", Path.GetFileName(upload), upload, TimeSpan.FromMinutes(3));
            Assert.True(restored.IsSuccess, restored.ErrorMessage);
            using var restoredUser = await _service.Login("h3restored", "restored-pw");
            // The administrator's session still answers after the restore, so the restore did not
            // cut off the caller.
            Assert.True((await client.Get<JObject>("api/v4/youvi-data/info")).IsSuccess);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public async Task ClientsRegisterGetTokensMessagesAndTheirStatusIsChecked()
    {
        using var client = await _service.Login();
        string panelId = "panel-" + Guid.NewGuid().ToString("N")[..6], appId = "app-" + Guid.NewGuid().ToString("N")[..6];
        // The free port is both the panel's HttpPort and the port of the Origin sent in the
        // preflight below.
        int panelPort = P022ServiceFixture.FreePort();
        var panel = await client.Post<JObject>("api/v4/clients/register", new { Id = panelId, Name = "Hall panel", Type = "Panel", Status = "Online", IpAddress = "127.0.0.1", HttpPort = panelPort, FreeDiskSpace = 12.5 });
        Assert.True(panel.IsSuccess, panel.ErrorMessage);
        Assert.False(string.IsNullOrEmpty(panel.Body!["Token"]!.ToString()));
        // The panel's service may now call the API from its own origin (CORS).
        var preflight = new HttpRequestMessage(HttpMethod.Options, "api/v4/clients");
        preflight.Headers.Add("Origin", $"http://127.0.0.1:{panelPort}");
        preflight.Headers.Add("Access-Control-Request-Method", "GET");
        var allowed = await SessionHttp(client).SendAsync(preflight);
        // When the header is missing the value is null, so the assertion then shows the missing
        // origin instead of throwing.
        Assert.Equal($"http://127.0.0.1:{panelPort}", allowed.Headers.TryGetValues("Access-Control-Allow-Origin", out var origins) ? origins.First() : null);
        Assert.True((await client.Post<JObject>("api/v4/clients/register", new { Id = appId, Name = "Phone", Type = "MobileApp", Status = "Online", InstallationId = "inst-1" })).IsSuccess);
        // Mistake the code checks: a client without its type cannot be read.
        Assert.False((await client.Post<JObject>("api/v4/clients/register", new { Id = "no-type", Name = "?" })).IsSuccess);

        var clients = (await client.Get<JArray>("api/v4/clients")).Body!;
        Assert.Contains(clients, c => c["Id"]!.ToString() == panelId && c["IpAddress"]!.ToString() == "127.0.0.1");
        Assert.Contains(clients, c => c["Id"]!.ToString() == appId);

        Assert.True((await client.Put<JObject>("api/v4/client", new { Id = appId, Name = "Phone 2", Type = "MobileApp", InstallationId = "inst-1" })).IsSuccess);
        // The body is the fixture's administrator name, which links the mobile app client to that
        // user before its token is read.
        Assert.True((await client.Put<JObject>($"api/v4/clients/{appId}/set-user", P022ServiceFixture.Admin)).IsSuccess);
        Assert.False(string.IsNullOrEmpty((await client.Get<JObject>("api/v4/clients/tokens/" + appId)).Body!["Token"]!.ToString()));
        Assert.True((await client.Get<JToken>("api/v4/clients/information/" + panelId)).IsSuccess);

        // A panel gets the message over the hub; a mobile app through the push service (not reachable here).
        Assert.True((await client.Post<object>("api/v4/clients/send-device-message", new { ClientId = panelId, Message = "{}", Type = "ShowNotification" })).IsSuccess);
        Assert.True((await client.Post<object>("api/v4/clients/send-device-message", new { ClientId = appId, Message = "{\"Title\":\"t\"}", Type = "ShowNotification" })).IsSuccess);
        // Mistake the code checks: an unknown client.
        Assert.Equal(HttpStatusCode.InternalServerError, (await client.Post<object>("api/v4/clients/send-device-message", new { ClientId = "nobody", Message = "{}", Type = "ShowNotification" })).StatusCode);

        // The status check asks every client over the hub each second; the panel is not connected, so after the
        // 5 s wait it is marked offline.
        string status = "";
        // Polls every 500 ms for at most 40 rounds, about 20 s, and stops early once the status
        // reads Offline. This leaves room for the 5 s wait plus the one-second check cycle.
        for (int i = 0; i < 40 && status != "Offline"; i++)
        {
            await Task.Delay(500);
            status = (await client.Get<JArray>("api/v4/clients")).Body!.First(c => c["Id"]!.ToString() == panelId)["Status"]!.ToString();
        }
        Assert.Equal("Offline", status);

        // Deleting the app and then listing checks that the client really left the list, not just
        // that the delete answered success.
        Assert.True((await client.Delete<object>("api/v4/clients/delete/" + appId)).IsSuccess);
        Assert.DoesNotContain((await client.Get<JArray>("api/v4/clients")).Body!, c => c["Id"]!.ToString() == appId);
    }

    [Fact]
    public async Task PanelVersionAndDashboardMigration()
    {
        using var client = await _service.Login();
        Assert.True((await client.Get<JObject>("api/v4/panel/version")).IsSuccess);
        Assert.True((await client.Get<JToken>("api/v4/panel/migrate-dashboard-configuration")).IsSuccess);
    }


    [Fact]
    public async Task UploadsOfUpdaterContainerAndInstallFile()
    {
        using var client = await _service.Login();
        string folder = Path.Combine(Path.GetTempPath(), "p022-upload-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        try
        {
            // A random marker name ensures the file read back was unpacked by this upload and not
            // left by an earlier run.
            string marker = "h3-" + Guid.NewGuid().ToString("N")[..8] + ".txt";
            string container = Path.Combine(folder, "container.zip");
            using (var zip = System.IO.Compression.ZipFile.Open(container, System.IO.Compression.ZipArchiveMode.Create))
            {
                using var writer = new StreamWriter(zip.CreateEntry(marker).Open());
                writer.Write("updater");
            }
            Assert.True((await client.Upload<object>("api/v4/youvi-data/updater-container", "file", "container.zip", container)).IsSuccess);
            // The updater container is unpacked into the Updater folder at this path. The marker's
            // content proves the unpack happened, and the file is then deleted.
            string unpacked = Path.Combine("/usr/share/YOUVIÂ®", "Updater", marker);
            Assert.Equal("updater", File.ReadAllText(unpacked));
            File.Delete(unpacked);

            // An install file must carry the maker's signature: an unsigned one is refused (and deleted).
            string module = Path.Combine(folder, "module.zip");
            // The module is a plain copy of the container and carries no signature, so the install
            // upload below must be refused.
            File.Copy(container, module);
            using var form = new MultipartFormDataContent { { new StringContent("H3Module"), "applicationId" }, { new StringContent("H3Module.dll"), "applicationDllName" }, { new ByteArrayContent(File.ReadAllBytes(module)), "file", "module.zip" } };
            Assert.Equal(HttpStatusCode.InternalServerError, (await SessionHttp(client).PostAsync("api/v4/youvi-data/upload-install-file", form)).StatusCode);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public async Task LocationIsSavedAndTheCloudLookupsFailWithoutTheCloud()
    {
        using var client = await _service.Login();
        Assert.True((await client.Post<JObject>("api/v4/location", new { CityName = "Hamburg", Latitude = 53.55, Longitude = 9.99 })).IsSuccess);
        // The saved location is read back through the settings route, not the location route.
        Assert.Equal("Hamburg", (await client.Get<JObject>("api/v4/settings/location")).Body!["CityName"]!.ToString());
        // Mistake the code checks: no city given.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.Post<JObject>("api/v4/location/city-suggestion", JValue.CreateNull())).StatusCode);
        // The location cloud ("LocationService") is not reachable from here.
        Assert.False((await client.Post<JObject>("api/v4/location/city-suggestion", new { city = "Ham" })).IsSuccess);
    }


    [Fact]
    public async Task PanelRegistersOverTheHubAndAnswersTheStatusCheck()
    {
        using var client = await _service.Login();
        string id = "hub-panel-" + Guid.NewGuid().ToString("N")[..6];
        // The hub endpoint is the path youviWebSocket on the host's base address. The connection
        // is disposed asynchronously when the test ends.
        await using var hub = new HubConnectionBuilder().WithUrl(_service.Host.BaseAddress + "youviWebSocket").Build();
        // Builds the status envelope. SessionId reads hub.ConnectionId at call time, so Message is
        // only called after StartAsync, once the connection id is set.
        string Message(string eventName, string objectId) => Newtonsoft.Json.JsonConvert.SerializeObject(new
        {
            NameSpace = "GalnotoClientsStatus",
            Message = new { Event = eventName, ObjectId = objectId, Payload = new { Id = id, Name = "Hub panel", Type = "Panel", SessionId = hub.ConnectionId, IpAddress = "127.0.0.1", HttpPort = 1 } }
        });
        // Incremented with Interlocked because the hub handler runs on connection threads while
        // the test loop reads the value.
        int answered = 0;
        // The status check asks over the hub; the panel answers with its information under the same object id.
        hub.On<string>("ReceiveDeviceMessageFromYouvi", async (string message) =>
        {
            var request = JObject.Parse(message);
            // Messages of other namespaces are ignored, so only status requests are counted and
            // answered.
            if (request["NameSpace"]?.ToString() != "GalnotoClientsStatus") return;
            Interlocked.Increment(ref answered);
            // The reply carries the request's ObjectId, which ties the answer to that status
            // request.
            await hub.InvokeAsync("SendMessageToYouvi", Message("Update", request["Message"]!["ObjectId"]!.ToString()));
        });
        await hub.StartAsync();
        // A new object id identifies this registration. SetClientInformation adds the panel with
        // the hub connection as its session.
        await hub.InvokeAsync("SendMessageToYouvi", Message("SetClientInformation", Guid.NewGuid().ToString()));

        string status = "";
        // Polls for at most about 20 s until the panel reads Online and at least one status
        // request has been answered. FirstOrDefault with ?. yields null while the client is not
        // yet listed, so the loop keeps going.
        for (int i = 0; i < 40 && (status != "Online" || answered == 0); i++)
        {
            await Task.Delay(500);
            status = (await client.Get<JArray>("api/v4/clients")).Body!.FirstOrDefault(c => c["Id"]!.ToString() == id)?["Status"]?.ToString();
        }
        Assert.Equal("Online", status);
        Assert.True(answered > 0);
        Assert.True((await client.Post<object>("api/v4/clients/send-device-message", new { ClientId = id, Message = "{}", Type = "ShowNotification" })).IsSuccess);
        Assert.True((await client.Delete<object>("api/v4/clients/delete/" + id)).IsSuccess);
    }

}
