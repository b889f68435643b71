using System.Net;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;
using Xunit;

namespace Backend.Tests.P022;

public sealed class DataAndClientsFixture : P022ServiceFixture
{
    public DataAndClientsFixture() : base("youvi_p022_h3_data") { }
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

    private static HttpClient SessionHttp(RestClientCrypto client) => client.HttpClient;

    [Fact]
    public async Task DoorIntercomEventIsStoredWithItsPictures()
    {
        using var client = await _service.Login();
        string panel = "panel-" + Guid.NewGuid().ToString("N")[..6], door = Guid.NewGuid().ToString();
        _service.AddDevice(door);
        async Task<HttpStatusCode> Add(string eventId, params string[] names)
        {
            using var form = new MultipartFormDataContent { { new StringContent(eventId), "eventId" }, { new StringContent(panel), "panelId" }, { new StringContent(door), "deviceId" } };
            foreach (string name in names) form.Add(new ByteArrayContent(Png), "files", name);
            return (await SessionHttp(client).PostAsync("api/v4/youvi-event/history/add", form)).StatusCode;
        }
        Assert.Equal(HttpStatusCode.OK, await Add("event-1", "12.11.2026_10.20.30@door@1.png", "12.11.2026_10.20.30@door@2.png"));
        Assert.Equal(HttpStatusCode.OK, await Add("event-2"));
        // Mistakes the code checks: a picture name without its date, and one leaving the events folder.
        Assert.Equal(HttpStatusCode.BadRequest, await Add("event-3", "door.png"));
        Assert.Equal(HttpStatusCode.BadRequest, await Add("event-4", "12.11.2026_10.20.31@../../../escape.png"));

        var ofTheHour = (await client.Get<JArray>("api/v4/youvi-event/history", null, new Dictionary<string, string> { ["eventDate"] = "2026-11-12T10", ["panelId"] = panel, ["deviceId"] = door })).Body!;
        var stored = Assert.Single(ofTheHour);
        Assert.Equal("event-1", stored["UniqueEventId"]!.ToString());
        Assert.Equal(2, ((JArray)stored["YouviEventHistoryItems"]!).Count);
        Assert.False(string.IsNullOrEmpty(stored["Thumbnail"]!.ToString()));
        string location = stored["YouviEventHistoryItems"]![0]!["Location"]!.ToString();
        Assert.True(File.Exists(location));

        var all = (await client.Get<JArray>("api/v4/youvi-event/all-history", null, new Dictionary<string, string> { ["panelId"] = panel, ["deviceId"] = door })).Body!;
        Assert.True(all.Count == 2, all.ToString());
        Assert.Equal(HttpStatusCode.OK, (await SessionHttp(client).GetAsync("api/v4/youvi-event/history/picture?location=" + Uri.EscapeDataString(location))).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await SessionHttp(client).GetAsync("api/v4/youvi-event/history/picture?location=%2Fnowhere%2Fx.png")).StatusCode);
    }

    [Fact]
    public async Task WidgetRegistrationChecksTheDeviceType()
    {
        using var client = await _service.Login();
        var unknown = await client.Post<JToken>("api/v4/widget-devices/NoSuchWidget/register", null);
        Assert.Equal(HttpStatusCode.BadRequest, unknown.StatusCode);
        // The camera client passes the licence check on the trial, then its module is stored with UI type None,
        // which 010's seeded UI types (Blazor, External) lack: the store fails and the service answers 500.
        var camera = await client.Post<JToken>("api/v4/widget-devices/EibCameraClient/register", null);
        Assert.Equal(HttpStatusCode.InternalServerError, camera.StatusCode);
    }

    [Fact]
    public async Task LinuxConfigurationReadsThroughItsScripts()
    {
        // The service runs its scripts from the install folder: point it at the ones the build ships.
        const string scripts = "/opt/taldalor/rest-service/Resources/LinuxScripts";
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        string built = Path.Combine(testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName, "022_GALNOTORESTService", "bin", testBin.Parent!.Name, "net10.0", "Resources", "LinuxScripts");
        if (!Directory.Exists(scripts))
        {
            Directory.CreateDirectory(Path.GetDirectoryName(scripts)!);
            Directory.CreateSymbolicLink(scripts, built);
        }
        using var client = await _service.Login();
        string version = (await client.Get<string>("api/v4/linux/version")).Body!;
        Assert.False(string.IsNullOrWhiteSpace(version));
        var architecture = await client.Get<JToken>("api/v4/linux/architecture");
        Assert.True(architecture.IsSuccess);
        Assert.Equal(int.Parse(version.Split('-')[0]) >= 4 ? "V4" : "V3", architecture.Body!.ToString());
        Assert.True((await client.Get<bool>("api/v4/linux/is-dhcp")).IsSuccess);
        Assert.True((await client.Get<bool>("api/v4/linux/dhcp-in-use")).IsSuccess);
        Assert.False(string.IsNullOrEmpty((await client.Get<JObject>("api/v4/linux/address-information")).Body!["IPAddress"]!.ToString()));
        // Mistake the code checks: an image update whose download fails never reaches the update script or the reboot.
        Assert.Equal(HttpStatusCode.InternalServerError, (await client.Post<object>("api/v4/linux/update", new { VersionId = 7 })).StatusCode);
    }
}
