/*
 * Starts the configuration web service as a child dotnet process, waits until its output reports
 * an opened WebSocket connection, and drives its mail settings page in headless Chromium through
 * PuppeteerSharp. The fixture is shared by all tests of MailsettingsTests through IClassFixture,
 * so the service, browser and log live for the whole class, and Dispose tears them down. The
 * browser tests type into named inputs and compare dialog titles with resource key strings. The
 * theory instead builds the page component directly and calls its non-public server name check by
 * reflection.
 */
using System.Diagnostics;
using System.Reflection;
using System.Text;
using Backend.Tests.P010;
using Backend.Tests.P018;
using Backend.Tests.P022;
using GALNOTO.Configuration.Service.blazor.pages.mailsettings;
using GALNOTO.Configuration.Service.Model;
using GALNOTO.Configuration.Service.Services.Rest;
using GALNOTO.Configuration.Service.Services.Settings;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using Newtonsoft.Json.Linq;
using PuppeteerSharp;
using Xunit;

namespace Backend.Tests.P008;

/// <summary>
/// The configuration service (008) started as the README starts it, logged in to the running REST service (022, on a
/// database of its own, with its administrator), and a headless Chromium (Debian's chromium-headless-shell) that opens
/// its page. 008 reads the REST port from ServicesConfiguration.dat: written there until it has connected to the hub.
/// </summary>
public sealed class ConfigurationPageFixture : P022ServiceFixture
{
    private const string Chromium = "/usr/bin/chromium-headless-shell";
    /// <summary>
    /// Disposed only after the service process has been killed in Dispose.
    /// </summary>
    private readonly MessageBusTestHost _ports = new();
    private readonly Process _service;
    /// <summary>
    /// Filled by output handlers that run on other threads, so every read and write locks on it.
    /// </summary>
    private readonly StringBuilder _log = new();
    public string PageAddress { get; }
    public IBrowser Browser { get; }

    public ConfigurationPageFixture() : base("youvi_p008_" + YouviTestDatabase.CheckoutName)
    {
        // BaseDirectory ends in a slash; trimming it makes the DirectoryInfo name the folder
        // itself. For example, .../tests/Backend.Tests/bin/Debug/net10.0 gives Debug as the
        // configuration name, and five parents up is the folder above tests.
        var testBin = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
        string dll = Path.Combine(testBin.Parent!.Parent!.Parent!.Parent!.Parent!.FullName, "008_GALNOTOConfigurationService", "bin", testBin.Parent!.Name, "net10.0", "GALNOTO.Configuration.Service.dll");
        // Chosen before the start so that PageAddress and the --Urls argument use the same port.
        int port = FreePort();
        PageAddress = $"http://127.0.0.1:{port}/blazor/mailsettings";
        // Points 008 at the REST service the base fixture hosts.
        _ports.Configuration.RESTServicePort = new Uri(Host.BaseAddress).Port;
        // Completed by the output handler. TrySetResult keeps a repeated connection line from
        // throwing.
        var connected = new TaskCompletionSource();
        _service = _ports.WithBusPorts(() =>
        {
            var start = new ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(dll);
            start.ArgumentList.Add($"--Urls=http://127.0.0.1:{port}");
            // The base fixture's administrator, so 008 can log in to that REST service.
            start.ArgumentList.Add("--YouviRestService:Username=" + Admin);
            start.ArgumentList.Add("--YouviRestService:Password=" + Password);
            var process = Process.Start(start)!;
            process.OutputDataReceived += (_, e) =>
            {
                // e.Data is null when the stream ends; the ?. and == true keep that from throwing.
                lock (_log) _log.AppendLine(e.Data);
                if (e.Data?.Contains("WebSocket connection opened") == true) connected.TrySetResult();
            };
            process.ErrorDataReceived += (_, e) => { lock (_log) _log.AppendLine(e.Data); };
            // Reading must start before the wait below, or no line reaches the handler and the
            // wait times out.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Blocks for up to 60 s. On a timeout the fixture fails, and the message carries
            // everything the service has printed.
            Assert.True(connected.Task.Wait(TimeSpan.FromSeconds(60)), "008 did not connect: " + Log);
            return process;
        });
        // Run synchronously because a constructor cannot await.
        Browser = Puppeteer.LaunchAsync(new LaunchOptions { ExecutablePath = Chromium, Headless = true, Args = new[] { "--no-sandbox" } }).GetAwaiter().GetResult();
    }

    public string Log { get { lock (_log) return _log.ToString(); } }

    /// <summary>The page, open in the browser once its circuit runs.</summary>
    public async Task<IPage> Open()
    {
        // Each call opens a new tab. The page counts as ready only after the network is idle and
        // the SMTPServer input exists.
        var page = await Browser.NewPageAsync();
        await page.GoToAsync(PageAddress, WaitUntilNavigation.Networkidle0);
        await page.WaitForSelectorAsync("input[name=SMTPServer]");
        return page;
    }

    /// <summary>
    /// Closes the browser first, then kills the service with its child processes, waiting up to 10
    /// s for it to exit.
    /// </summary>
    public override void Dispose()
    {
        Browser.CloseAsync().GetAwaiter().GetResult();
        _service.Kill(true);
        _service.WaitForExit(10000);
        _service.Dispose();
        _ports.Dispose();
        base.Dispose();
    }
}

/// <summary>
/// The mail settings page (Mailsettings) in the browser against the running REST service, and its own server name
/// check.
/// </summary>
public class MailsettingsTests : IClassFixture<ConfigurationPageFixture>
{
    private readonly ConfigurationPageFixture _service;

    public MailsettingsTests(ConfigurationPageFixture service) => _service = service;

    /// <summary>
    /// Every member throws, so the theory passes only if the server name check never calls the REST
    /// service. SettingsChanged ignores its handlers.
    /// </summary>
    private sealed class NoRestService : IYouviRestService
    {
        public event EventHandler<UserSettingsModel> SettingsChanged { add { } remove { } }
        public Task Initialize(string accessToken, string refreshToken) => throw new NotSupportedException();
        public Task<UserSettingsModel> FetchSettings() => throw new NotSupportedException();
        public Task SaveSettings(UserSettingsModel userSettings) => throw new NotSupportedException();
        public Task<TestMailResponse> TestEmailSettings() => throw new NotSupportedException();
    }

    private static (Mailsettings page, SettingsService settings) CreatePage()
    {
        var settings = new SettingsService(new NoRestService());
        var page = new Mailsettings();
        // SettingsService is a non-public instance property. If it is renamed or made public,
        // GetProperty returns null and the ! lets this throw.
        typeof(Mailsettings).GetProperty("SettingsService", BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(page, settings);
        return (page, settings);
    }

    /// <summary>
    /// ValidateServerName takes one argument; it is passed null here.
    /// </summary>
    private static bool ValidateServerName(Mailsettings page) =>
        (bool)typeof(Mailsettings).GetMethod("ValidateServerName", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(page, new object[] { null })!;

    private static async Task Enter(IPage page, string field, string value)
    {
        // A triple click selects the field's current text so typing replaces it. Tab then moves
        // focus away so the browser fires the change event.
        await page.ClickAsync($"input[name={field}]", new PuppeteerSharp.Input.ClickOptions { Count = 3 });
        await page.Keyboard.TypeAsync(value);
        await page.Keyboard.PressAsync("Tab");
    }

    /// <summary>The title of the dialog the page opens, and the dialog's text.</summary>
    private static async Task<(string Title, string Text)> Dialog(IPage page)
    {
        // Waits up to 30 s. The whole dialog text is returned for use as an assertion message.
        await page.WaitForSelectorAsync(".rz-dialog-title", new WaitForSelectorOptions { Timeout = 30000 });
        return ((await page.EvaluateExpressionAsync<string>("document.querySelector('.rz-dialog-title').textContent")).Trim(),
            await page.EvaluateExpressionAsync<string>("document.querySelector('.rz-dialog').textContent"));
    }

    /// <summary>
    /// A successful connect means something listens; the connection is closed at once by using.
    /// </summary>
    internal static bool Listens(int port)
    {
        try
        {
            using var client = new System.Net.Sockets.TcpClient("127.0.0.1", port);
            return true;
        }
        catch (System.Net.Sockets.SocketException)
        {
            return false;
        }
    }

    [Fact]
    public async Task SavedSettingsAreTestedAndTheDialogTellsIfTheMailWasDelivered()
    {
        // -n keeps aiosmtpd from switching users, and -u unbuffers Python's output so each
        // received line reaches the handler promptly.
        int port = P022ServiceFixture.FreePort();
        using Process sink = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-u -m aiosmtpd -n -l 127.0.0.1:{port}") { UseShellExecute = false, RedirectStandardOutput = true })!;
        var received = new StringBuilder();
        sink.OutputDataReceived += (_, e) => { lock (received) received.AppendLine(e.Data); };
        sink.BeginOutputReadLine();
        try
        {
            // Polls up to 100 times 100 ms = 10 s, then goes on even if the server never accepted
            // a connection.
            for (int i = 0; i < 100 && !Listens(port); i++) await Task.Delay(100);
            var page = await _service.Open();
            await Enter(page, "SMTPServer", "127.0.0.1");
            await Enter(page, "Port", port.ToString());
            await Enter(page, "EmailFrom", "page@p008.test");
            // Saving triggers the test mail; a delivered mail is expected to show the Title
            // dialog.
            await page.ClickAsync("button[type=submit]");
            var delivered = await Dialog(page);
            Assert.True(delivered.Title == "Mailsettings.Dialog.Testmail.Title", delivered.Text);
            // Polls for up to 5 s for the sender address to appear in the sink's output.
            for (int i = 0; i < 50 && !received.ToString().Contains("page@p008.test"); i++) await Task.Delay(100);
            Assert.Contains("From: page@p008.test", received.ToString());

            // The SMTP server refuses: nothing listens on the port any more.
            sink.Kill();
            // A fresh page loads the saved fields, so this submit targets the now closed port and
            // expects the Title2 dialog.
            page = await _service.Open();
            await page.ClickAsync("button[type=submit]");
            var refused = await Dialog(page);
            Assert.True(refused.Title == "Mailsettings.Dialog.Testmail.Title2", refused.Text);
        }
        finally
        {
            // Ensures a failed assertion does not leave the SMTP process running.
            if (!sink.HasExited) sink.Kill();
        }
    }

    [Fact]
    public async Task AChangeSavedThroughTheRestServiceShowsOnTheOpenPage()
    {
        // Opened before the change, so the new value must arrive on an already loaded page rather
        // than at load time.
        var page = await _service.Open();
        using var client = await _service.Login();
        // Fetches the whole settings object and sends it back, so only SMTPServer changes.
        var settings = (await client.Get<JObject>("api/v4/settings")).Body!;
        settings["EmailSettings"]!["SMTPServer"] = "smtp.changed.p008.test";
        Assert.True((await client.Put<object>("api/v4/settings", settings)).IsSuccess);
        // Evaluated in the browser and retried for up to 30 s.
        await page.WaitForFunctionAsync("() => document.querySelector('input[name=SMTPServer]').value === 'smtp.changed.p008.test'", new WaitForFunctionOptions { Timeout = 30000 });
    }

    [Theory]
    [InlineData("smtp.example.org", true)]
    [InlineData("127.0.0.1", true)]
    [InlineData("", false)]
    [InlineData("bad host name", false)]
    public void ServerName_IsCheckedAsHostName(string server, bool valid)
    {
        var (page, settings) = CreatePage();
        // The check reads SMTPServer from these settings. An empty name and one with spaces are
        // expected to fail.
        settings.UserSettings = new UserSettingsModel { EmailSettings = new EmailSettingsModel { SMTPServer = server } };

        Assert.Equal(valid, ValidateServerName(page));
    }
}
