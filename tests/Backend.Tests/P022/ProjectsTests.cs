using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using Backend.Tests.P010;
using GALNOTO.InstallerWrapper.App.Helpers;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.AspNetCore.SignalR.Client;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// ETS projects through the running REST service: the ETS file the installer hands over (IPSym6-Config.xml) is imported
/// at start by EtsImportService through the ETS importer stand-in; then the projects, group-address,
/// individual-address and building-part routes on it. Each class of tests gets its own copy of the migrated database.
/// </summary>
public sealed class ProjectsTests : IClassFixture<ProjectsTests.Service>
{
    public sealed class Service : IDisposable
    {
        public readonly string Database = "youvi_p022_projects_" + YouviTestDatabase.CheckoutName;
        public readonly string ProjectGuid = Guid.NewGuid().ToString();
        public RestServiceHost Host { get; }
        private readonly string _folder = Directory.CreateTempSubdirectory("p022-ets-").FullName;

        public Service()
        {
            P022Database.Clone(Database);
            P022Database.AddAdministrator(Database);
            string knxproj = EtsFiles.KnxProj(_folder, "Test house", ProjectGuid, null);
            Host = EtsFiles.StartWithInstallerFile(knxproj, "", Database, "Test house");
        }

        public void Dispose()
        {
            Host.Dispose();
            Directory.Delete(_folder, true);
            P022Database.Drop(Database);
        }
    }

    private readonly Service _service;

    public ProjectsTests(Service service) => _service = service;

    internal static RestClientCrypto Client(RestServiceHost host)
    {
        var client = new RestClientCrypto(host.BaseAddress)
            .InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", P022Database.User, P022Database.Password, "api/v4/users/refresh-token");
        Assert.True(client.InitializeLogin(true).Result.IsSuccess);
        return client;
    }

    [Fact]
    public async Task ImportedProjectIsCurrentAndListed()
    {
        using RestClientCrypto client = Client(_service.Host);
        var current = await client.Get<JObject>("api/v4/projects/current");
        Assert.Equal("Test house", (string)current.Body["Name"]);
        int id = (int)current.Body["Id"];

        var all = await client.Get<List<JObject>>("api/v4/projects");
        Assert.Contains(all.Body, p => (int)p["Id"] == id);
        Assert.Equal("Test house", (string)(await client.Get<JObject>($"api/v4/projects/{id}")).Body["Name"]);
        Assert.Equal(3, (await client.Get<int>("api/v4/projects/current/level")).Body);
        Assert.Equal(System.Net.HttpStatusCode.NotFound, (await client.Get<JObject>("api/v4/projects/9999")).StatusCode);
    }

    [Fact]
    public async Task ProjectIsRenamedAndStored()
    {
        using RestClientCrypto client = Client(_service.Host);
        int id = (int)(await client.Get<JObject>("api/v4/projects/current")).Body["Id"];
        var renamed = await client.Put<JObject>("api/v4/projects", new { Id = id, Name = "Test house 2" });
        Assert.True(renamed.IsSuccess, renamed.ErrorMessage);
        Assert.Equal("Test house 2", (string)(await client.Get<JObject>("api/v4/projects/current")).Body["Name"]);
        Assert.Equal("Test house 2", P022Database.Scalar(_service.Database, "SELECT Name FROM `youvi$project` WHERE Id = @i", ("@i", id)));
        await client.Put<JObject>("api/v4/projects", new { Id = id, Name = "Test house" });
    }

    [Fact]
    public async Task GroupAddressesOfTheCurrentProject()
    {
        using RestClientCrypto client = Client(_service.Host);
        var flat = await client.Get<List<JObject>>("api/v4/group-addresses-flat");
        Assert.Equal(new[] { "0/0/1", "0/0/2", "0/0/3", "0/0/4", "0/0/5", "0/0/6", "1/0/1", "1/0/3", "1/0/4", "2/0/1" }, flat.Body.Select(a => (string)a["Address"]).OrderBy(a => a));
        Assert.Equal("Kitchen", (string)(await client.Get<JObject>("api/v4/group-addresses/0-0-1")).Body["Description"]);

        var created = await client.Post<JObject>("api/v4/group-addresses", new { Address = "1/0/2", Description = "Blind", Length = 1 });
        Assert.True(created.IsSuccess, created.ErrorMessage);
        // The same address again is refused.
        Assert.Equal(System.Net.HttpStatusCode.Conflict, (await client.Post<JObject>("api/v4/group-addresses", new { Address = "1/0/2", Length = 1 })).StatusCode);
        // Sent back as read, with a new description (the range names in AdditionalAddressInfo stay).
        created.Body["Description"] = "Blind up/down";
        var updated = await client.Put<JObject>("api/v4/group-addresses", created.Body);
        Assert.True(updated.IsSuccess, updated.ErrorMessage);
        Assert.Equal("Blind up/down", (string)(await client.Get<JObject>("api/v4/group-addresses/1-0-2")).Body["Description"]);
        Assert.True((await client.Delete<JObject>("api/v4/group-addresses/1-0-2")).IsSuccess);
        Assert.Equal(System.Net.HttpStatusCode.NotFound, (await client.Delete<JObject>("api/v4/group-addresses/1-0-2")).StatusCode);

        // The address names a device type needs (a blind: up/down, stop, position …) and the datapoint types known.
        var names = await client.Post<List<JObject>>("api/v4/group-addresses-type", new { DeviceType = "Blind", SubType = 0, SecondSubType = 0 });
        Assert.True(names.IsSuccess, names.ErrorMessage);
        Assert.NotEmpty(names.Body);
        var dpts = await client.Get<List<JObject>>("api/v4/datapointtypes");
        Assert.Contains(dpts.Body, d => (string)d["ID"] == "1.001");
    }

    [Fact]
    public async Task IndividualAddressesAndBuildingParts()
    {
        using RestClientCrypto client = Client(_service.Host);
        var individual = await client.Get<List<JObject>>("api/v4/individual-addresses");
        Assert.Equal(new[] { "1.1.1", "1.1.2" }, individual.Body.Select(a => (string)a["Address"]).OrderBy(a => a));
        var parts = await client.Get<List<JObject>>("api/v4/building-parts");
        Assert.Equal("Ground floor", (string)parts.Body.Single()["Name"]);
    }

    /// <summary>
    /// Uploads a .knxproj as a client does: naming its own crypto session in the "Partner" header and answering the
    /// import's questions over the hub (ETS functions parsed as asked, an update of a known project confirmed).
    /// </summary>
    private async Task<RestClientResponse<JObject>> Upload(RestClientCrypto client, string file, bool parse = false, RestServiceHost host = null)
    {
        await using var hub = new HubConnectionBuilder().WithUrl((host ?? _service.Host).BaseAddress + "youviWebSocket").Build();
        hub.On<string>("ReceiveMessageFromYouvi", async m =>
        {
            var question = JObject.Parse(m)["Message"] as JObject;
            if ((string)question?["Event"] is "etsparsing/request" or "update/project/request")
                await hub.InvokeAsync("SendMessageToYouvi", new JObject { ["NameSpace"] = "ETS Export", ["Message"] = new JObject { ["Event"] = "answer", ["ObjectId"] = question["ObjectId"], ["Payload"] = (string)question["Event"] == "update/project/request" || parse } }.ToString());
        });
        await hub.StartAsync();
        var headers = client.HttpClient.DefaultRequestHeaders;
        if (!headers.Contains("Partner")) headers.Add("Partner", headers.GetValues("ns_server_whisper_id").Single());
        return await client.Upload<JObject>("api/v4/projects", "file", "house.knxproj", file);
    }

    [Fact]
    public async Task ImportTurnsTheEtsFunctionsIntoDevices()
    {
        // The parser (SmartHomeDeviceParser) splits the actuator by the room's ETS functions: the hall light becomes a
        // dimmer, the blind a blind; the rest are simple devices: the kitchen light a switch with its status, the push
        // button's temperature a sensor. Each is named after the group addresses its datapoints share.
        using RestClientCrypto client = Client(_service.Host);
        var devices = await client.Get<JArray>("api/v4/smart-home/devices");
        Assert.True(devices.IsSuccess, devices.ErrorMessage);
        Assert.Equal(new[] { "Blind: Blind", "Hall: LightDimming", "Kitchen: Switch", "Living room temperature: TemperatureSensor" },
            devices.Body.Select(d => $"{d["Name"]}: {d["DeviceType"]}").OrderBy(d => d));
    }

    [Fact]
    public async Task ImportShowsTheFloorAndItsRoomsWithTheirDevices()
    {
        // The project is the building: its floor holds the rooms Office and Bedroom, each with the devices parsed from
        // the ETS device placed in it.
        using RestClientCrypto client = Client(_service.Host);
        Assert.Equal(new[] { "Bedroom: Living room temperature", "Office: Kitchen" }, await RoomsOfTheFloor(client));
    }

    /// <summary>"room: device" for the devices in the rooms of the current project's floor (type FLOOR).</summary>
    private static async Task<IEnumerable<string>> RoomsOfTheFloor(RestClientCrypto client)
    {
        var devices = (await client.Get<JArray>("api/v4/smart-home/devices")).Body.ToDictionary(d => (string)d["Id"], d => (string)d["Name"]);
        var building = await client.Get<JObject>("api/v4/smart-home/building-parts");
        Assert.True(building.IsSuccess, building.ErrorMessage);
        var floor = building.Body["BuildingParts"].Single(p => (string)p["Name"] == "Ground floor");
        Assert.Equal("FLOOR", (string)floor["BuildingPartType"]);
        return floor["BuildingParts"].SelectMany(room => room["DeviceIds"].Select(id => $"{room["Name"]}: {devices[(string)id]}")).OrderBy(r => r).ToList();
    }

    [Fact]
    public async Task UploadedProjectIsImportedForAClientNamingItsSession()
    {
        using RestClientCrypto client = Client(_service.Host);
        string folder = Directory.CreateTempSubdirectory("p022-up-").FullName;
        string file = EtsFiles.KnxProj(folder, "Upload", Guid.NewGuid().ToString(), null);
        int current = (int)(await client.Get<JObject>("api/v4/projects/current")).Body["Id"];
        // Without a "Partner" header naming a crypto session the import stops before the file is read (500).
        Assert.Equal(System.Net.HttpStatusCode.InternalServerError, (await client.Upload<JObject>("api/v4/projects", "file", "house.knxproj", file)).StatusCode);

        var upload = await Upload(client, file);
        Assert.True(upload.IsSuccess, upload.ErrorMessage);
        Assert.Equal("Upload", (string)upload.Body["Project"]?["Name"]);
        Assert.Contains((await client.Get<List<JObject>>("api/v4/projects")).Body, p => (string)p["Name"] == "Upload");
        Assert.True((await client.Put<JObject>("api/v4/projects/current", null, uriParameters: new Dictionary<string, string> { ["id"] = current.ToString() })).IsSuccess);
        Directory.Delete(folder, true);
    }

    [Fact]
    public async Task ReuploadedProjectIsMergedAndKeepsTheUsersName()
    {
        using RestClientCrypto client = Client(_service.Host);
        string folder = Directory.CreateTempSubdirectory("p022-reup-").FullName;
        string file = EtsFiles.KnxProj(folder, "Again", Guid.NewGuid().ToString(), null);
        int current = (int)(await client.Get<JObject>("api/v4/projects/current")).Body["Id"];
        int id = (int)(await Upload(client, file)).Body["Project"]["Id"];
        Assert.True((await client.Put<JObject>("api/v4/projects", new { Id = id, Name = "Again, renamed" })).IsSuccess);

        // The same project (its Guid) again: confirmed as an update, ProjectUpdater merges it into the stored one.
        var update = await Upload(client, file);
        Assert.True(update.IsSuccess, update.ErrorMessage);
        Assert.True((bool)update.Body["IsUpdate"]);
        Assert.Equal("Again, renamed", (string)(await client.Get<JObject>($"api/v4/projects/{id}")).Body["Name"]);
        Assert.Equal(10, (await client.Get<List<JObject>>("api/v4/group-addresses-flat")).Body.Count);
        Assert.True((await client.Put<JObject>("api/v4/projects/current", null, uriParameters: new Dictionary<string, string> { ["id"] = current.ToString() })).IsSuccess);
        Directory.Delete(folder, true);
    }

    [Fact]
    public async Task ReuploadedProjectWithEtsParsingIsMergedAndKeepsNamesAndRooms()
    {
        using RestClientCrypto client = Client(_service.Host);
        string folder = Directory.CreateTempSubdirectory("p022-reparse-").FullName;
        string guid = Guid.NewGuid().ToString();
        int current = (int)(await client.Get<JObject>("api/v4/projects/current")).Body["Id"];
        Assert.True((await Upload(client, EtsFiles.KnxProj(folder, "Parsed", guid, null), parse: true)).IsSuccess);
        var kitchen = (await client.Get<JArray>("api/v4/smart-home/devices")).Body.Single(d => (string)d["Name"] == "Kitchen");
        var expert = (await client.Get<JObject>($"api/v4/smart-home/devices/{kitchen["Id"]}/expert")).Body;
        expert["type"] = "switch";
        expert["Name"] = "Kitchen ceiling";
        Assert.True((await client.Put<JObject>("api/v4/smart-home/devices", expert)).IsSuccess);

        // The same project with one more group address, its ETS functions parsed again: merged with the user's devices.
        var update = await Upload(client, EtsFiles.KnxProj(folder, "Parsed", guid, null, extraAddress: true), parse: true);
        Assert.True(update.IsSuccess, update.StatusCode + " " + update.ErrorMessage);
        Assert.True((bool)update.Body["IsUpdate"]);
        Assert.Contains((await client.Get<List<JObject>>("api/v4/group-addresses-flat")).Body, a => (string)a["Address"] == "2/0/2");
        Assert.Equal(new[] { "Bedroom: Living room temperature", "Office: Kitchen ceiling" }, await RoomsOfTheFloor(client));
        Assert.Equal("Kitchen ceiling", (string)(await client.Get<JObject>($"api/v4/smart-home/devices/{kitchen["Id"]}")).Body["Name"]);

        // Started again on the database, the service lists the project once, with the merged data; imported once more
        // there, it is merged again with the user's names and stays one project.
        using (var restarted = new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = _service.Database, ["YOUVI_DB_HOST"] = "127.0.0.1" }))
        using (RestClientCrypto again = Client(restarted))
        {
            Assert.Single((await again.Get<List<JObject>>("api/v4/projects")).Body, p => (string)p["Name"] == "Parsed");
            Assert.Equal(11, (await again.Get<List<JObject>>("api/v4/group-addresses-flat")).Body.Count);
            Assert.Equal(new[] { "Bedroom: Living room temperature", "Office: Kitchen ceiling" }, await RoomsOfTheFloor(again));
            var third = await Upload(again, EtsFiles.KnxProj(folder, "Parsed", guid, null, extraAddress: true), parse: true, restarted);
            Assert.True(third.IsSuccess, third.StatusCode + " " + third.ErrorMessage);
            Assert.Single((await again.Get<List<JObject>>("api/v4/projects")).Body, p => (string)p["Name"] == "Parsed");
            Assert.Equal(11, (await again.Get<List<JObject>>("api/v4/group-addresses-flat")).Body.Count);
            Assert.Equal(new[] { "Bedroom: Living room temperature", "Office: Kitchen ceiling" }, await RoomsOfTheFloor(again));
        }
        Assert.True((await client.Put<JObject>("api/v4/projects/current", null, uriParameters: new Dictionary<string, string> { ["id"] = current.ToString() })).IsSuccess);
        Directory.Delete(folder, true);
    }

    [Fact]
    public async Task ZipWithoutAProjectIsRefused()
    {
        using RestClientCrypto client = Client(_service.Host);
        string folder = Directory.CreateTempSubdirectory("p022-noproj-").FullName;
        string file = Path.Combine(folder, "empty.knxproj");
        using (var zip = System.IO.Compression.ZipFile.Open(file, ZipArchiveMode.Create)) zip.CreateEntry("readme.txt");
        int current = (int)(await client.Get<JObject>("api/v4/projects/current")).Body["Id"];
        int count = (await client.Get<List<JObject>>("api/v4/projects")).Body.Count;

        var upload = await Upload(client, file);
        Assert.Equal(System.Net.HttpStatusCode.BadRequest, upload.StatusCode);
        Assert.Contains("\"ImportResult\":\"Unsupported\"", upload.ErrorMessage);
        Assert.Equal(count, (await client.Get<List<JObject>>("api/v4/projects")).Body.Count);
        Assert.Equal(current, (int)(await client.Get<JObject>("api/v4/projects/current")).Body["Id"]);
        Directory.Delete(folder, true);
    }
}

/// <summary>A password-protected ETS project from the installer.</summary>
public sealed class ProjectsPasswordTests
{
    [Fact]
    public async Task ProtectedProjectIsImportedWithItsPassword()
    {
        string database = "youvi_p022_projects_pw_" + YouviTestDatabase.CheckoutName;
        string folder = Directory.CreateTempSubdirectory("p022-etspw-").FullName;
        P022Database.Clone(database);
        P022Database.AddAdministrator(database);
        try
        {
            string knxproj = EtsFiles.KnxProj(folder, "Locked house", Guid.NewGuid().ToString(), "ets-secret");
            // The installer hands the password over encrypted (EncryptionHelper, with the key EtsImportService decrypts with).
            using var host = EtsFiles.StartWithInstallerFile(knxproj, EncryptionHelper.Encrypt("ets-secret", "ENCRYPTION_KEY_PLACEHOLDER"), database, "Locked house");
            using RestClientCrypto client = ProjectsTests.Client(host);
            JObject project = null;
            Assert.True(EtsFiles.WaitFor(() => (project = client.Get<List<JObject>>("api/v4/projects").Result.Body?.FirstOrDefault(p => (string)p["Name"] == "Locked house")) != null));
            Assert.Equal(10, (await client.Get<List<JObject>>("api/v4/group-addresses-flat")).Body.Count);

            // Deleted over HTTP with its building tree (a floor under the building): gone from the list and the table;
            // an unknown id is refused.
            var deleted = await client.Delete<JObject>($"api/v4/projects/{project["Id"]}");
            Assert.True(deleted.IsSuccess, deleted.ErrorMessage);
            Assert.DoesNotContain((await client.Get<List<JObject>>("api/v4/projects")).Body, p => (string)p["Name"] == "Locked house");
            Assert.Equal(0L, P022Database.Scalar(database, "SELECT COUNT(*) FROM `knx$building_part` WHERE GalnoToId = @id", ("@id", (int)project["Id"])));
            Assert.Equal(System.Net.HttpStatusCode.NotFound, (await client.Delete<JObject>("api/v4/projects/9999")).StatusCode);

            // Now the default project is current: addresses made by hand (no range names) are taken one after another.
            foreach (string address in new[] { "1/0/1", "1/0/2" })
            {
                var created = await client.Post<JObject>("api/v4/group-addresses", new { Address = address, Length = 1 });
                Assert.True(created.IsSuccess, address + ": " + created.ErrorMessage);
            }
        }
        finally
        {
            Directory.Delete(folder, true);
            P022Database.Drop(database);
        }
    }
}

/// <summary>Small ETS files built from strings, and the installer's hand-over file.</summary>
internal static class EtsFiles
{
    private static readonly string InstallerFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IPSymConfig", "IPSym6-Config.xml");

    /// <summary>
    /// A .knxproj: P-0001/project.xml and P-0001/0.xml (three main groups, ten group addresses; an actuator whose
    /// objects switch the kitchen light with status, dim the hall light and drive a blind, a push button sending a
    /// temperature; a building with a floor and its rooms Office (the actuator and its three ETS functions) and Bedroom
    /// (the push button and the temperature); extraAddress adds an eleventh group address, 2/0/2); with a password the
    /// project part sits in the encrypted inner zip P-0001.zip, as ETS writes it, or encryptedAtTopLevel in the
    /// archive's own encrypted entries.
    /// </summary>
    public static string KnxProj(string folder, string name, string guid, string password, bool extraAddress = false, bool encryptedAtTopLevel = false)
    {
        string project = $"<KNX xmlns=\"http://knx.org/xml/project/20\"><Project Id=\"P-0001\"><ProjectInformation Name=\"{name}\" Guid=\"{guid}\" GroupAddressStyle=\"ThreeLevel\"/></Project></KNX>";
        string installation = "<KNX xmlns=\"http://knx.org/xml/project/20\"><Project Id=\"P-0001\"><Installations><Installation Name=\"\">"
            + "<Topology><Area Id=\"P-0001-0_A-1\" Address=\"1\" Name=\"Area\"><Line Id=\"P-0001-0_L-1\" Address=\"1\" Name=\"Line\">"
            + "<DeviceInstance Id=\"P-0001-0_DI-1\" Address=\"1\" Name=\"Actuator\" ProductRefId=\"M-0001_H-1-P-1\"><ComObjectInstanceRefs>"
            + Object(1, "Kitchen light", "Switch", "DPST-1-1", "Write", "GA-1") + Object(2, "Kitchen light", "Switch status", "DPST-1-1", "Read Transmit", "GA-4")
            + Object(3, "Hall light", "Switch", "DPST-1-1", "Write", "GA-2") + Object(4, "Hall light", "Dimming", "DPST-3-7", "Write", "GA-5")
            + Object(5, "Hall light", "Brightness value", "DPST-5-1", "Write", "GA-6") + Object(6, "Hall light", "Status Kelvin", "DPST-7-600", "Read Transmit", "GA-7")
            + Object(7, "Blind", "Stop", "DPST-1-7", "Write", "GA-8") + Object(8, "Blind", "Up/down", "DPST-1-8", "Write", "GA-3")
            + Object(9, "Blind", "Position", "DPST-5-1", "Write", "GA-9") + "</ComObjectInstanceRefs></DeviceInstance>"
            + "<DeviceInstance Id=\"P-0001-0_DI-2\" Address=\"2\" Name=\"Push button\" ProductRefId=\"M-0001_H-2-P-2\"><ComObjectInstanceRefs>"
            + Object(1, "Temperature", "Actual temperature", "DPST-9-1", "Read Transmit", "GA-10") + "</ComObjectInstanceRefs></DeviceInstance>"
            + "</Line></Area></Topology>"
            + "<Locations><Space Id=\"P-0001-0_BP-1\" Type=\"Building\" Name=\"House\"><Space Id=\"P-0001-0_BP-2\" Type=\"Floor\" Name=\"Ground floor\">"
            + "<Space Id=\"P-0001-0_BP-3\" Type=\"Room\" Name=\"Office\"><DeviceInstanceRef RefId=\"P-0001-0_DI-1\"/>"
            + Function(1, "Kitchen light", "FT-1", 1, 4) + Function(2, "Hall light", "FT-6", 2, 5, 6, 7) + Function(3, "Blind", "FT-7", 3, 8, 9) + "</Space>"
            + "<Space Id=\"P-0001-0_BP-4\" Type=\"Room\" Name=\"Bedroom\"><DeviceInstanceRef RefId=\"P-0001-0_DI-2\"/>" + Function(4, "Temperature", "FT-0", 10)
            + "</Space></Space></Space></Locations>"
            + "<GroupAddresses><GroupRanges>"
            + "<GroupRange Id=\"P-0001-0_GR-1\" RangeStart=\"0\" RangeEnd=\"2047\" Name=\"Light\"><GroupRange Id=\"P-0001-0_GR-2\" RangeStart=\"0\" RangeEnd=\"255\" Name=\"Ground floor\">"
            + "<GroupAddress Id=\"P-0001-0_GA-1\" Address=\"1\" Name=\"Kitchen\" Description=\"Kitchen light\" DatapointType=\"DPST-1-1\"/>"
            + "<GroupAddress Id=\"P-0001-0_GA-2\" Address=\"2\" Name=\"Hall\" DatapointType=\"DPST-1-1\"/>"
            + "<GroupAddress Id=\"P-0001-0_GA-4\" Address=\"3\" Name=\"Kitchen status\" DatapointType=\"DPST-1-1\"/>"
            + "<GroupAddress Id=\"P-0001-0_GA-5\" Address=\"4\" Name=\"Hall dimming\" DatapointType=\"DPST-3-7\"/>"
            + "<GroupAddress Id=\"P-0001-0_GA-6\" Address=\"5\" Name=\"Hall brightness\" DatapointType=\"DPST-5-1\"/>"
            + "<GroupAddress Id=\"P-0001-0_GA-7\" Address=\"6\" Name=\"Hall Kelvin status\" DatapointType=\"DPST-7-600\"/></GroupRange></GroupRange>"
            + "<GroupRange Id=\"P-0001-0_GR-3\" RangeStart=\"2048\" RangeEnd=\"4095\" Name=\"Shading\"><GroupRange Id=\"P-0001-0_GR-4\" RangeStart=\"2048\" RangeEnd=\"2303\" Name=\"Ground floor\">"
            + "<GroupAddress Id=\"P-0001-0_GA-3\" Address=\"2049\" Name=\"Blind\" DatapointType=\"DPST-1-8\"/>"
            + "<GroupAddress Id=\"P-0001-0_GA-8\" Address=\"2051\" Name=\"Blind stop\" DatapointType=\"DPST-1-7\"/>"
            + "<GroupAddress Id=\"P-0001-0_GA-9\" Address=\"2052\" Name=\"Blind position\" DatapointType=\"DPST-5-1\"/></GroupRange></GroupRange>"
            + "<GroupRange Id=\"P-0001-0_GR-5\" RangeStart=\"4096\" RangeEnd=\"6143\" Name=\"Heating\"><GroupRange Id=\"P-0001-0_GR-6\" RangeStart=\"4096\" RangeEnd=\"4351\" Name=\"Ground floor\">"
            + "<GroupAddress Id=\"P-0001-0_GA-10\" Address=\"4097\" Name=\"Living room temperature\" DatapointType=\"DPST-9-1\"/>"
            + (extraAddress ? "<GroupAddress Id=\"P-0001-0_GA-11\" Address=\"4098\" Name=\"Bedroom window\" DatapointType=\"DPST-1-19\"/>" : "") + "</GroupRange></GroupRange>"
            + "</GroupRanges></GroupAddresses></Installation></Installations></Project></KNX>";

        string path = Path.Combine(folder, name.Replace(' ', '_') + ".knxproj");
        using var file = new ZipOutputStream(File.Create(path)) { Password = encryptedAtTopLevel ? password : null };
        if (password == null || encryptedAtTopLevel)
        {
            Entry(file, "P-0001/project.xml", project, encryptedAtTopLevel ? 256 : 0);
            Entry(file, "P-0001/0.xml", installation, encryptedAtTopLevel ? 256 : 0);
        }
        else
        {
            var inner = new MemoryStream();
            using (var zip = new ZipOutputStream(inner) { IsStreamOwner = false, Password = password })
            {
                Entry(zip, "project.xml", project, 256);
                Entry(zip, "0.xml", installation, 256);
            }
            file.PutNextEntry(new ZipEntry("P-0001.zip"));
            file.Write(inner.ToArray());
        }
        return path;
    }

    /// <summary>A communication object of a device (the flags named enabled) linked to one group address.</summary>
    private static string Object(int number, string text, string functionText, string dpt, string flags, string groupAddress) =>
        $"<ComObjectInstanceRef RefId=\"O-{number}_R-{number}\" Text=\"{text}\" FunctionText=\"{functionText}\" DatapointType=\"{dpt}\" CommunicationFlag=\"Enabled\""
        + string.Concat(flags.Split(' ').Select(flag => $" {flag}Flag=\"Enabled\"")) + $" Links=\"{groupAddress}\"/>";

    /// <summary>An ETS function of a room with the group addresses it uses.</summary>
    private static string Function(int id, string name, string type, params int[] groupAddresses) =>
        $"<Function Id=\"P-0001-0_F-{id}\" Name=\"{name}\" Type=\"{type}\">"
        + string.Concat(groupAddresses.Select(ga => $"<GroupAddressRef Id=\"P-0001-0_F-{id}_GR-{ga}\" RefId=\"P-0001-0_GA-{ga}\"/>")) + "</Function>";

    private static void Entry(ZipOutputStream zip, string name, string text, int aesKeySize = 0)
    {
        zip.PutNextEntry(new ZipEntry(name) { AESKeySize = aesKeySize });
        zip.Write(Encoding.UTF8.GetBytes(text));
    }

    /// <summary>
    /// Writes the installer's IPSym6-Config.xml (ETS file, encrypted password) and starts the service until it has
    /// imported the project (the file's place is fixed, so another service starting meanwhile may take it: then again).
    /// </summary>
    private static readonly object InstallerFileLock = new();

    /// <summary>One service at a time reads the shared installer file: it is held until that service has imported it.</summary>
    public static RestServiceHost StartWithInstallerFile(string etsFile, string encryptedPassword, string database, string projectName)
    {
        lock (InstallerFileLock)
        for (int attempt = 0; ; attempt++)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(InstallerFile)!);
            File.WriteAllText(InstallerFile, $"<?xml version=\"1.0\"?><ImportConfig><File>{etsFile}</File><Password>{encryptedPassword}</Password></ImportConfig>");
            var host = new RestServiceHost(new Dictionary<string, string> { ["YOUVI_DB_NAME"] = database, ["YOUVI_DB_HOST"] = "127.0.0.1" });
            using RestClientCrypto client = ProjectsTests.Client(host);
            if (WaitFor(() => client.Get<List<JObject>>("api/v4/projects").Result.Body?.Any(p => (string)p["Name"] == projectName) == true, 20) || attempt == 2)
                return host;
            host.Dispose();
        }
    }

    public static bool WaitFor(Func<bool> condition, int seconds = 30)
    {
        var until = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < until)
        {
            if (condition()) return true;
            Thread.Sleep(300);
        }
        return false;
    }
}

/// <summary>Own copies of the migrated test database (schema and seed rows) with one administrator.</summary>
internal static class P022Database
{
    public const string User = "p022admin";
    public const string Password = "p022-secret";

    /// <summary>Creates the database by a short run of the database service (011), which migrates it at start.</summary>
    public static void Clone(string database)
    {
        Drop(database);
        using System.Diagnostics.Process process = StartDatabaseService(database);
        process.Kill(true);
        process.WaitForExit(10000);
    }

    /// <summary>Starts the database service (011) on the database and waits until it has migrated it and joined the bus.</summary>
    public static System.Diagnostics.Process StartDatabaseService(string database)
    {
        P025.ServiceManagerTestEnv.EnsureServicesConfiguration();
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        string root = testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName;
        var start = new System.Diagnostics.ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        start.ArgumentList.Add(Path.Combine(root, "011_GALNOTODatabaseService", "bin", testBin.Parent!.Name, "net10.0", "GALNOTO.Database.Service.dll"));
        start.Environment["YOUVI_DB_NAME"] = database;
        start.Environment["YOUVI_DB_HOST"] = "127.0.0.1";
        var process = System.Diagnostics.Process.Start(start)!;
        var migrated = new TaskCompletionSource();
        process.OutputDataReceived += (_, e) => { if (e.Data?.Contains("subscribed to") == true) migrated.TrySetResult(); };
        process.ErrorDataReceived += (_, _) => { };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        if (!migrated.Task.Wait(TimeSpan.FromSeconds(90)))
        {
            process.Kill(true);
            Assert.Fail("the database service did not start on " + database);
        }
        return process;
    }

    public static void AddAdministrator(string database)
    {
        var (hash, salt) = StoredPassword.Of(Password);
        Execute(database, "DELETE FROM `youvi$user` WHERE Username = @u; INSERT INTO `youvi$user` (Username, Password, Salt, YouviUserTypeId) VALUES (@u, @p, @s, 1)",
            ("@u", User), ("@p", hash), ("@s", salt));
    }

    public static void Drop(string database) => Execute(null, $"DROP DATABASE IF EXISTS `{database}`");

    public static object Scalar(string database, string sql, params (string Name, object Value)[] parameters)
    {
        using var connection = new MySqlConnection(YouviTestDatabase.ServerConnectionString(database));
        connection.Open();
        using var command = new MySqlCommand(sql, connection);
        foreach (var (name, value) in parameters) command.Parameters.AddWithValue(name, value);
        return command.ExecuteScalar();
    }

    public static void Execute(string database, string sql, params (string Name, object Value)[] parameters) => Scalar(database, sql, parameters);
}
