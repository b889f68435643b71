using GALNOTO.Configuration.Service.Services.Rest;
using GALNOTO.Configuration.Service.Services.Settings;
using GALNOTO.Configuration.Service.Services.WebSocket;
using Radzen;
using Serilog;
using TaldaLor.Crypto.RestClient;

namespace GALNOTO.Configuration.Service;

/// <summary>
/// Blazor Server host of the configuration page (/blazor/mailsettings). At start the settings are
/// loaded from the REST service with the tokens from the settings "YouviRestService:AccessToken"
/// and "YouviRestService:RefreshToken".
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });

        Log.Logger = new LoggerConfiguration().ReadFrom.Configuration(builder.Configuration).CreateLogger();
        builder.Host.UseSerilog(Log.Logger, false);
        // blazor.web.js and Radzen's css/js are static web assets listed by the build (also outside Development).
        builder.WebHost.UseStaticWebAssets();

        builder.Services.AddRazorComponents().AddInteractiveServerComponents();
        builder.Services.AddRadzenComponents();
        builder.Services.AddLocalization();
        builder.Services.AddSingleton<RestClientCryptoContainer>();
        builder.Services.AddSingleton<IWebSocketService, WebSocketService>();
        builder.Services.AddSingleton<IYouviRestService, YouviRestService>();
        builder.Services.AddSingleton<ISettingsService, SettingsService>();

        var app = builder.Build();

        app.UseStaticFiles();
        app.UseAntiforgery();
        app.MapRazorComponents<App>().AddInteractiveServerRenderMode();

        _ = app.Services.GetRequiredService<ISettingsService>();
        var restService = app.Services.GetRequiredService<IYouviRestService>();
        _ = Task.Run(() => restService.Initialize(
            app.Configuration["YouviRestService:AccessToken"] ?? string.Empty,
            app.Configuration["YouviRestService:RefreshToken"] ?? string.Empty));

        app.Run();
    }
}
