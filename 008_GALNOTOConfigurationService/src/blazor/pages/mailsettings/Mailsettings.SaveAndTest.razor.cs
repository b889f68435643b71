/*
 * Lets the mail settings page save its SMTP settings, then send a test mail through the REST
 * service. A modal busy spinner shows while both calls run, and an alert reports the outcome
 * afterward. The page subscribes to the REST service's SettingsChanged event in OnInitialized to
 * redraw, unsubscribes in Dispose, and checks that the configured SMTP server is a well-formed
 * host name.
 */
using GALNOTO.Configuration.Service.Model;
using GALNOTO.Configuration.Service.Services.Rest;
using GALNOTO.Configuration.Service.Services.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using System;
using System.Net;
using System.Threading.Tasks;
using GALNOTO.Configuration.Service.Extensions;
using GALNOTO.MessageBus.Common.Models.UserSettings;

namespace GALNOTO.Configuration.Service.blazor.pages.mailsettings;

[Route("/blazor/mailsettings")]
public partial class Mailsettings :
    ComponentBase, IDisposable
{
    [Inject]
    private DialogService? dialogService { get; set; }
    [Inject]
    private ISettingsService SettingsService { get; set; }
    [Inject]
    private IYouviRestService _restService { get; set; }
    [Inject]
    private NavigationManager _navManager { get; set; }
    [Inject]
    private IJSRuntime _jSRuntime { get; set; }
    [Inject]
    private IStringLocalizer<Mailsettings> _localizer { get; set; }

    private async Task UpdateMailServerSettings()
    {
        // The spinner opens before both awaits and is closed before either alert, so the result
        // alert is not left under the busy dialog.
        ShowBusyDialog();

        //save settings first
        await SettingsService.SaveSettings();

        //start test
        var testresult = await this._restService.TestEmailSettings();
        dialogService.Close();
        // 022 answers the mail service's result: "True" when the mail was sent.
        if (testresult.Status == bool.TrueString)
        {
            await dialogService.Alert(_localizer.GetString("Mailsettings.Dialog.Testmail.Success"),
                   _localizer.GetString("Mailsettings.Dialog.Testmail.Title"));
        }
        else
        {
            // Any status other than "True" counts as a failure, and the status text is appended
            // after the localized error message.
            await dialogService.Alert(_localizer.GetString("Mailsettings.Dialog.Testmail.Error") + testresult.Status,
                           _localizer.GetString("Mailsettings.Dialog.Testmail.Title2"));
        }
    }

    /// <summary>
    /// Has the shape of the content factory dialogService.Open takes, and wraps the spinner content
    /// in a vertical, centered RadzenStack.
    /// </summary>
    private RenderFragment RenderBusyNotification(DialogService dialogService) =>

    builder =>
    {
        builder.OpenComponent<RadzenStack>(0);
        builder.AddAttribute(1, "Orientation", Orientation.Vertical);
        builder.AddAttribute(2, "AlignItems", AlignItems.Center);
        builder.AddAttribute(3, "ChildContent", RenderBusyNotificationContent());
        builder.CloseComponent();
    };
    private RenderFragment RenderBusyNotificationContent() =>
    builder =>
    {
        // Indeterminate circular progress bar with its value hidden, showing the localized
        // Global.BusyProcess text as its child content.
        builder.OpenComponent<RadzenProgressBarCircular>(0);
        builder.AddAttribute(1, "ShowValue", false);
        builder.AddAttribute(2, "Mode", ProgressBarMode.Indeterminate);
        builder.AddAttribute(3, "Size", ProgressBarCircularSize.Medium);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(
            builder =>
            {
                builder.AddContent(5, _localizer.GetString("Global.BusyProcess"));
            }));
        builder.CloseComponent();
    };
    private void ShowBusyDialog()
    {
        // With no title and Esc closing turned off, the spinner stays open until
        // UpdateMailServerSettings closes it.
        dialogService.Open("", RenderBusyNotification, new DialogOptions()
            {
                ShowTitle = false,
                CloseDialogOnEsc = false,
                CssClass = "radz-busy"
            });
    }

    /// <summary>
    /// Uri.CheckHostName returns Unknown for a null, empty or malformed name, so only Basic, Dns,
    /// IPv4 or IPv6 results pass. The check reads SMTPServer from the settings rather than the
    /// context argument.
    /// </summary>
    private bool ValidateServerName(string context)
    {
        // If it is in dns format, 'Dns' is retured
        return Uri.CheckHostName(SettingsService.UserSettings.EmailSettings.SMTPServer) > UriHostNameType.Unknown;
    }

    protected override void OnInitialized()
    {
        // A change from 022 replaces SettingsService.UserSettings first (it subscribed at start); the open page
        // then shows it.
        _restService.SettingsChanged += RestService_SettingsChanged;
    }

    /// <summary>
    /// The event may be raised outside the renderer's synchronization context, so StateHasChanged
    /// is dispatched through InvokeAsync.
    /// </summary>
    private void RestService_SettingsChanged(object? sender, UserSettingsModel e) => InvokeAsync(StateHasChanged);

    public void Dispose()
    {
        // Unsubscribing stops the service from holding and re-rendering this component after the
        // page is left.
        _restService.SettingsChanged -= RestService_SettingsChanged;
    }

    private void TestNav()
    {
        _navManager.NavigateTopFrame("/home", _jSRuntime);
    }
}
