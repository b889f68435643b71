/*
 * Tests the icon routes of the running service with an administrator session taken from the
 * AdminSession fixture. Uploads land in the custom icon source folder on disk. One test follows an
 * SVG through upload, recolouring, a hub push, read-back as svg and as thumbnail, listing and
 * deletion. Others check refused uploads, unknown ids and types, the shipped predefined icon zip
 * and category creation. Random names keep each run's icons and categories apart.
 */
using System.IO.Compression;
using System.Net;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.P022;

/// <summary>
/// The icon routes (IconController through 012's IconService) against the running service on the migrated test
/// database, logged in as an administrator. Uploaded icons land where the code keeps them on Linux (/etc/GALNOTO/certs).
/// </summary>
public sealed class IconRoutesTests : IClassFixture<AdminSession>
{
    /// <summary>
    /// The folder an uploaded custom icon is written to, checked directly to see the recoloured
    /// file and its removal.
    /// </summary>
    private const string CustomSources = "/etc/GALNOTO/certs/IconRepository/CustomIcons/Sources/CustomIcons";
    private readonly AdminSession _session;

    public IconRoutesTests(AdminSession session) => _session = session;

    [Fact]
    public async Task IconsCategoriesAndTimestampAreListed()
    {
        var icons = await _session.Client.Get<JArray>("api/v4/icons");
        Assert.True(icons.IsSuccess, icons.ErrorMessage);
        Assert.NotEmpty(icons.Body);
        var categories = await _session.Client.Get<JArray>("api/v4/icons/category");
        Assert.True(categories.IsSuccess, categories.ErrorMessage);
        Assert.Contains(categories.Body, c => (string)c["ResourceId"] == "Category.None");
        Assert.True((await _session.Client.Get<object>("api/v4/icons-timestamp")).IsSuccess);
    }

    [Fact]
    public async Task UploadedSvgIsRecolouredListedPushedAndDeleted()
    {
        string name = "h7icon" + Guid.NewGuid().ToString("N")[..8];
        string file = Path.Combine(Path.GetTempPath(), name + ".svg");
        // A one-path SVG filled white. After upload the stored copy must carry #575757 and no
        // #ffffff.
        File.WriteAllText(file, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"24\" height=\"24\"><path fill=\"#ffffff\" d=\"M0 0h24v24H0z\"/></svg>");
        // The hub handler completes this with the first pushed message naming the icon.
        // TrySetResult ignores any later matches.
        var pushed = new TaskCompletionSource<string>();
        await using var hub = new HubConnectionBuilder().WithUrl(_session.Host.BaseAddress + "youviWebSocket").Build();
        // The handler is registered before StartAsync, so a push sent during the upload cannot be
        // missed.
        hub.On<string>("ReceiveMessageFromYouvi", m => { if (m.Contains(name)) pushed.TrySetResult(m); });
        await hub.StartAsync();
        try
        {
            var uploaded = await _session.Client.Upload<JObject>("api/v4/icons/upload?iconType=YouviIcon", "file", name + ".svg", file);
            Assert.True(uploaded.IsSuccess, uploaded.StatusCode + " " + uploaded.ErrorMessage);
            Assert.Equal(name, (string)uploaded.Body["ResourceId"]);
            string recoloured = File.ReadAllText(Path.Combine(CustomSources, name + ".svg"));
            Assert.Contains("#575757", recoloured);
            Assert.DoesNotContain("#ffffff", recoloured);
            // WhenAny races the push against a 10 s delay. Same passes only when the push arrived
            // first.
            Assert.Same(pushed.Task, await Task.WhenAny(pushed.Task, Task.Delay(10000)));
            // Read back (anonymous route, through the handshake) as svg and as thumbnail: the recoloured icon.
            foreach (string variant in new[] { "svg", "thumbnail" })
            {
                string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".svg");
                var read = await _session.Client.PerformGetRequestAndSaveToFile($"api/v4/icons/YouviIcon/Custom/{name}/{variant}", saved, new Dictionary<string, string>());
                Assert.Equal(HttpStatusCode.OK, read.StatusCode);
                // Both the svg and the thumbnail variants must match the recoloured file byte for
                // byte as text.
                Assert.Equal(recoloured, File.ReadAllText(saved));
                File.Delete(saved);
            }

            var icons = await _session.Client.Get<JArray>("api/v4/icons");
            Assert.Contains(icons.Body, i => (string)i["ResourceId"] == name);
            // The IconId from the upload reply selects the icon to delete, and the file check
            // below shows the source was removed too.
            var deleted = await _session.Client.Delete<object>("api/v4/icons?iconId=" + (int)uploaded.Body["IconId"]);
            Assert.True(deleted.IsSuccess, deleted.StatusCode + " " + deleted.ErrorMessage);
            Assert.False(File.Exists(Path.Combine(CustomSources, name + ".svg")));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public async Task WrongUploadsUnknownIconsAndMissingZipsAreRefused()
    {
        // Three arbitrary bytes named .png: the upload is refused with 406, and the temporary file
        // is removed in finally.
        string file = Path.Combine(Path.GetTempPath(), "h7icon.png");
        File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
        try
        {
            var png = await _session.Client.Upload<object>("api/v4/icons/upload?iconType=YouviIcon", "file", "h7icon.png", file);
            Assert.Equal(HttpStatusCode.NotAcceptable, png.StatusCode);
        }
        finally
        {
            File.Delete(file);
        }
        // An id with no icon behind it gives 404 rather than success.
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Delete<object>("api/v4/icons?iconId=999999")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _session.Client.Get<object>("api/v4/icons/zip?iconType=NoSuchType")).StatusCode);
    }

    [Fact]
    public async Task PredefinedIconsZipIsServed()
    {
        // The zip the service ships (its output's IconRepository), put where the code reads it on Linux as the README says.
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        // The same five-parent walk from the test binaries to the repository root is used, to
        // reach the service build of the same configuration.
        string shipped = Path.Combine(testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName, "022_GALNOTORESTService", "bin",
            testBin.Parent.Name, "net10.0", "IconRepository", "YouviIcon_icons.zip");
        Directory.CreateDirectory("/etc/GALNOTO/certs/IconRepository");
        // The copy overwrites an earlier one, so repeated runs place the current shipped zip where
        // it is served from.
        File.Copy(shipped, "/etc/GALNOTO/certs/IconRepository/YouviIcon_icons.zip", true);
        using (var icons = ZipFile.OpenRead(shipped))
            Assert.Equal(new[] { "IconDoor.svg", "IconKey.svg" }, icons.Entries.Select(e => e.FullName).Order());
        string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
        var zip = await _session.Client.PerformGetRequestAndSaveToFile("api/v4/icons/zip", saved, new Dictionary<string, string> { ["iconType"] = "YouviIcon" });
        Assert.Equal(HttpStatusCode.OK, zip.StatusCode);
        // The download must equal the shipped zip byte for byte, so the route serves the file
        // unchanged.
        Assert.Equal(File.ReadAllBytes(shipped), File.ReadAllBytes(saved));
        File.Delete(saved);
    }

    [Fact]
    public async Task CategoryIsCreatedRefusedTwiceAndDeleted()
    {
        string name = "Category.H7" + Guid.NewGuid().ToString("N")[..8];
        var category = new JObject { ["ResourceId"] = name, ["CategoryType"] = 0, ["IsDefault"] = false };
        var created = await _session.Client.Post<JObject>("api/v4/icons/category", category);
        Assert.True(created.IsSuccess, created.StatusCode + " " + created.ErrorMessage);
        // Posting the same ResourceId again is refused with 409 Conflict.
        Assert.Equal(HttpStatusCode.Conflict, (await _session.Client.Post<object>("api/v4/icons/category", category)).StatusCode);
        // The Id from the creation reply selects the category to delete.
        var deleted = await _session.Client.Delete<object>("api/v4/icons/category?categoryId=" + (int)created.Body["Id"]);
        Assert.True(deleted.IsSuccess, deleted.StatusCode + " " + deleted.ErrorMessage);
    }
}
