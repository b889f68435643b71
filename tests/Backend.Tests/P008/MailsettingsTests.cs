using System.Reflection;
using GALNOTO.Configuration.Service.blazor.pages.mailsettings;
using GALNOTO.Configuration.Service.Model;
using GALNOTO.Configuration.Service.Services.Rest;
using GALNOTO.Configuration.Service.Services.Settings;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Radzen;
using Xunit;

namespace Backend.Tests.P008;

/// <summary>The mail settings page's own code (Mailsettings), with the REST service replaced by a recorder.</summary>
public class MailsettingsTests
{
    private sealed class RecordingRestService : IYouviRestService
    {
        public readonly List<UserSettingsModel> Saved = new();
        public int MailTests;
        public string MailTestStatus = "OK";
        public event EventHandler<UserSettingsModel> SettingsChanged;
        public Task Initialize(string Template, string Values) => Task.CompletedTask;
        public Task<UserSettingsModel> FetchSettings() => Task.FromResult(new UserSettingsModel());
        public void Load(UserSettingsModel settings) => SettingsChanged?.Invoke(this, settings);
        public Task SaveSettings(UserSettingsModel userSettings) { Saved.Add(userSettings); return Task.CompletedTask; }
        public Task<TestMailResponse> TestEmailSettings() { MailTests++; return Task.FromResult(new TestMailResponse { Status = MailTestStatus }); }
    }

    private sealed class Navigation : NavigationManager
    {
        public Navigation() => Initialize("http://127.0.0.1/", "http://127.0.0.1/blazor/mailsettings");
        protected override void NavigateToCore(string uri, bool forceLoad) { }
    }

    private sealed class NoJs : IJSRuntime
    {
        public ValueTask<TValue> InvokeAsync<TValue>(string identifier, object[] args) => default;
        public ValueTask<TValue> InvokeAsync<TValue>(string identifier, CancellationToken cancellationToken, object[] args) => default;
    }

    private sealed class KeyLocalizer : IStringLocalizer<Mailsettings>
    {
        public LocalizedString this[string name] => new(name, name, true);
        public LocalizedString this[string name, params object[] arguments] => new(name, name, true);
        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => Array.Empty<LocalizedString>();
    }

    private static (Mailsettings page, RecordingRestService rest, SettingsService settings, List<string> dialogs) CreatePage()
    {
        var rest = new RecordingRestService();
        var settings = new SettingsService(rest);
        var dialogService = new DialogService(new Navigation(), new NoJs());
        var dialogs = new List<string>();
        dialogService.OnOpen += (title, _, _, _) =>
        {
            lock (dialogs) dialogs.Add(title);
            // The user closes the result alert; the busy dialog is closed by the page itself.
            if (!string.IsNullOrEmpty(title))
                Task.Run(async () => { await Task.Delay(50); dialogService.Close(true); });
        };

        var page = new Mailsettings();
        void Inject(string name, object value) =>
            typeof(Mailsettings).GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(page, value);
        Inject("dialogService", dialogService);
        Inject("SettingsService", settings);
        Inject("_restService", rest);
        Inject("_localizer", new KeyLocalizer());
        return (page, rest, settings, dialogs);
    }

    private static Task Invoke(Mailsettings page, string method, params object[] args) =>
        (Task)typeof(Mailsettings).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(page, args)!;

    private static bool ValidateServerName(Mailsettings page) =>
        (bool)typeof(Mailsettings).GetMethod("ValidateServerName", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(page, new object[] { null })!;

    [Fact]
    public async Task Save_SendsTheEditedSettings_ThenRunsTheMailTest_AndShowsSuccess()
    {
        var (page, rest, settings, dialogs) = CreatePage();
        var loaded = new UserSettingsModel { EmailSettings = new EmailSettingsModel { SMTPServer = "smtp.old.org", Port = 25 } };
        rest.Load(loaded);
        settings.UserSettings.EmailSettings.SMTPServer = "smtp.example.org";

        await Invoke(page, "UpdateMailServerSettings").WaitAsync(TimeSpan.FromSeconds(10));

        Assert.Same(loaded, Assert.Single(rest.Saved));
        Assert.Equal("smtp.example.org", rest.Saved[0].EmailSettings.SMTPServer);
        Assert.Equal(1, rest.MailTests);
        Assert.Contains("Mailsettings.Dialog.Testmail.Title", dialogs);
    }

    [Fact]
    public async Task FailedMailTest_ShowsTheErrorDialog()
    {
        var (page, rest, _, dialogs) = CreatePage();
        rest.Load(new UserSettingsModel { EmailSettings = new EmailSettingsModel { SMTPServer = "smtp.example.org" } });
        rest.MailTestStatus = "Authentication failed";

        await Invoke(page, "UpdateMailServerSettings").WaitAsync(TimeSpan.FromSeconds(10));

        Assert.Contains("Mailsettings.Dialog.Testmail.Title2", dialogs);
        Assert.DoesNotContain("Mailsettings.Dialog.Testmail.Title", dialogs);
    }

    [Theory]
    [InlineData("smtp.example.org", true)]
    [InlineData("127.0.0.1", true)]
    [InlineData("", false)]
    [InlineData("bad host name", false)]
    public void ServerName_IsCheckedAsHostName(string server, bool valid)
    {
        var (page, _, settings, _) = CreatePage();
        settings.UserSettings = new UserSettingsModel { EmailSettings = new EmailSettingsModel { SMTPServer = server } };

        Assert.Equal(valid, ValidateServerName(page));
    }
}
