/*
 * Drives the panel service process, one per test class through PanelServiceHost, over its REST
 * routes and its SignalR hub, and checks the files it writes. No panel board is attached and there
 * is no server connection. The tests therefore cover the not-connected answers, the range checks
 * on inputs, the settings file and the button configuration. The button and client-update tests
 * use the hub in both directions: a test connection plays the panel app, sends events into the
 * service and watches what it broadcasts back.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.P020;

/// <summary>Jobs of the panel service, run against the built program (020 README start).</summary>
public class PanelServiceTests : IClassFixture<PanelServiceTests.Host>
{
    /// <summary>
    /// Its own type gives this test class its own fixture, so xUnit starts one service process for
    /// the class and disposes it after the last test.
    /// </summary>
    public class Host : PanelServiceHost { }

    private const string PanelChannel = "events.bus.panelDevice";
    private readonly PanelServiceHost _host;

    public PanelServiceTests(Host host) => _host = host;

    private static StringContent Json(string json) => new(json, Encoding.UTF8, "application/json");

    /// <summary>
    /// Every ReceivePanelMessage string from the hub is parsed as JSON and queued, so a test can
    /// poll the queue.
    /// </summary>
    private async Task<HubConnection> ConnectHubAsync(ConcurrentQueue<JObject> received)
    {
        var hub = new HubConnectionBuilder().WithUrl($"http://127.0.0.1:{_host.Port}/MessagingHub").Build();
        hub.On<string>("ReceivePanelMessage", m => received.Enqueue(JObject.Parse(m)));
        await hub.StartAsync();
        return hub;
    }

    [Fact]
    public async Task PanelRoutes_WithoutBoard_TakeTheNotConnectedPath_AndCheckRanges()
    {
        // Without a board, the device list is an empty array and board reads and writes give 500.
        Assert.Equal("[]", (await _host.Http.GetStringAsync("api/v1/panel/available-devices")).Trim());
        Assert.Equal(HttpStatusCode.InternalServerError, (await _host.Http.GetAsync("api/v1/panel/brightness-sensor")).StatusCode);
        Assert.Equal(HttpStatusCode.InternalServerError, (await _host.Http.PostAsync("api/v1/panel/led/brightness/10", null)).StatusCode);

        // Out-of-range arguments get 400 before any board is needed: brightness 33, a red of 43, a
        // timeout of 0 and an offset range of 256.
        Assert.Equal(HttpStatusCode.BadRequest, (await _host.Http.PostAsync("api/v1/panel/led/brightness/33", null)).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await _host.Http.PostAsync("api/v1/panel/led/color", Json("{\"R\":43,\"G\":0,\"B\":0}"))).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await _host.Http.PostAsync("api/v1/panel/distance/timeout/0", null)).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await _host.Http.PostAsync("api/v1/panel/distance/offset?range=256", null)).StatusCode);

        // The timeout is stored even without a board and reported with the stored offset.
        Assert.Equal(HttpStatusCode.OK, (await _host.Http.PostAsync("api/v1/panel/distance/timeout/45", null)).StatusCode);
    }

    [Fact]
    public async Task Configuration_ReadsAndRenamesDevice_InYouvipanelTxt()
    {
        var config = JObject.Parse(await _host.Http.GetStringAsync("api/v1/configuration"));
        // These values come from the youvipanel.txt the host wrote; ApikeyPanel shows up as
        // PanelServiceId.
        Assert.Equal(_host.Port, (int)config["HttpServicePort"]);
        Assert.Equal("test-panel", (string)config["PanelServiceId"]);

        var put = await _host.Http.PutAsync("api/v1/configuration", Json("{\"DeviceName\":\"Kitchen\"}"));
        Assert.Equal("Kitchen", (string)JObject.Parse(await put.Content.ReadAsStringAsync())["DeviceName"]);
        // The rename is written back to the file, and the port line the host wrote stays in place.
        Assert.Contains("DeviceName=Kitchen", File.ReadAllLines(Path.Combine(_host.Home, "GALNOTOPanel", "youvipanel.txt")));
        Assert.Contains($"HttpServicePort={_host.Port}", File.ReadAllLines(Path.Combine(_host.Home, "GALNOTOPanel", "youvipanel.txt")));
    }

    [Fact]
    public async Task ButtonConfig_PutIsStored_EntryPageIndexForcedToZero()
    {
        var put = await _host.Http.PutAsync("api/v1/configuration/button-config",
            Json("{\"ButtonType\":\"EntryPage\",\"ButtonIndex\":5,\"ActionType\":\"Logic\",\"LogicActionID\":7}"));
        Assert.Equal(HttpStatusCode.OK, put.StatusCode);

        var stored = JArray.Parse(File.ReadAllText(_host.ButtonConfigFile));
        // The file stores the button type as a number, 3 here, and the EntryPage index of 5 that
        // was sent has become 0.
        Assert.Contains(stored, b => (int)b["ButtonType"] == 3 && (int)b["ButtonIndex"] == 0 && (int)b["LogicActionID"] == 7);
        // Without a board no button device is available, so the list is empty.
        Assert.Equal("[]", (await _host.Http.GetStringAsync("api/v1/configuration/button-config")).Trim());
        // Not connected to a server: no devices and no logic actions.
        Assert.Equal("[]", (await _host.Http.GetStringAsync("api/v1/configuration/button-config/shldevices")).Trim());
        Assert.Equal("[]", (await _host.Http.GetStringAsync("api/v1/configuration/button-config/logic-actions")).Trim());
    }

    [Fact]
    public async Task ButtonClicked_OnHub_RunsHttpAction_AndBroadcastsButtonSound()
    {
        int port = PanelServiceHost.FreePort();
        using var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        // The request is awaited before the button is configured, so the service's first call to
        // the listener is not missed.
        var called = listener.GetContextAsync();

        await _host.Http.PutAsync("api/v1/configuration/button-config",
            Json($"{{\"ButtonType\":\"MenuButton\",\"ButtonIndex\":2,\"ActionType\":\"HTTP\",\"HttpUrl\":\"http://127.0.0.1:{port}/pressed\"}}"));

        var sent = new ConcurrentQueue<JObject>();
        var heard = new ConcurrentQueue<JObject>();
        await using var panelApp = await ConnectHubAsync(sent);
        await using var otherApp = await ConnectHubAsync(heard);
        await panelApp.InvokeAsync("PanelServerReceivedMessage", $"{{\"NameSpace\":\"{PanelChannel}\",\"Message\":{{\"Event\":\"ButtonClicked\",\"Payload\":3}}}}");

        // If no request arrives within 10 s, WhenAny returns the delay task, so Assert.Same fails
        // instead of the test waiting forever.
        Assert.Same(called, await Task.WhenAny(called, Task.Delay(10000)));
        var context = await called;
        Assert.Equal("/pressed", context.Request.Url!.AbsolutePath);
        context.Response.Close();

        // Polls up to 50 × 100 ms = 5 s for the sound notification broadcast to the other
        // connection.
        for (int i = 0; i < 50 && !heard.Any(m => (string)m["Message"]!["Event"] == "ButtonSoundNotification"); i++)
            await Task.Delay(100);
        var sound = heard.First(m => (string)m["Message"]!["Event"] == "ButtonSoundNotification");
        Assert.Equal(PanelChannel, (string)sound["NameSpace"]);
        // The notification carries the ButtonClicked event's payload, 3.
        Assert.Equal(3, (int)sound["Message"]!["Payload"]);
    }

    [Fact]
    public async Task ClientUpdateVersions_AskThePanelAppOverTheHub()
    {
        var received = new ConcurrentQueue<JObject>();
        await using var panelApp = await ConnectHubAsync(received);
        // A second handler on the same connection answers the service's GetApplicationVersions
        // request with a version set; the discard lets the synchronous handler fire the reply
        // without awaiting it.
        panelApp.On<string>("ReceivePanelMessage", m =>
        {
            if (m.Contains("\"GetApplicationVersions\""))
                _ = panelApp.InvokeAsync("PanelServerReceivedMessage",
                    $"{{\"NameSpace\":\"{PanelChannel}\",\"Message\":{{\"Event\":\"ApplicationVersions\",\"ObjectId\":\"{Guid.Empty}\",\"Payload\":{{\"Visu\":\"1.2.3\"}}}}}}");
        });

        // The reply to this GET carries what the fake app sent, so Visu is 1.2.3, alongside a
        // ClientInstaller key.
        var versions = JObject.Parse(await _host.Http.GetStringAsync("api/v1/client-update"));

        Assert.Equal("1.2.3", (string)versions["Visu"]);
        Assert.True(versions.ContainsKey("ClientInstaller"));
    }

    [Fact]
    public async Task YouviConnect_ToUnreachableServer_Fails()
    {
        // Nothing listens on the freshly freed port, so the connect attempt fails and the service
        // answers 500.
        var response = await _host.Http.PostAsync("api/v1/youvi-connection/connect",
            Json($"{{\"IPAddress\":\"127.0.0.1\",\"RestServicePort\":{PanelServiceHost.FreePort()}}}"));

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
    }
}
