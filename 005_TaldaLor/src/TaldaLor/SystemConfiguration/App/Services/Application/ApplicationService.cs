/*
 * Starts the other programs the app works with and reports installed versions. The visualisation
 * is a Store app. It is checked through the Windows services wrapper and started through its
 * protocol, with names read from appsettings.json and built-in defaults. The server and panel
 * configuration pages open in the default browser at URLs built from the connected server or the
 * local panel settings. When no server or panel configuration is available, they log a warning and
 * do nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using CommunityToolkit.Mvvm.DependencyInjection;
using TaldaLor.Common.Utils;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Services.MonitorService;
using TaldaLor.SystemConfiguration.App.Services.OS;
using TaldaLor.SystemConfiguration.App.Services.Panel;
using TaldaLor.SystemConfiguration.App.Services.WindowsServices;

namespace TaldaLor.SystemConfiguration.App.Services.Application;

/// <summary>
/// Opens the visualisation (a Windows Store app, started through its protocol; names from appsettings.json "Visu"),
/// the server's configuration page and the panel's configuration page, and lists the installed app versions.
/// </summary>
internal class ApplicationService : IApplicationService
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<ApplicationService>();
    /// <summary>
    /// Resolved once, when the service is constructed, so it must already be registered by then.
    /// </summary>
    private readonly IWindowsServicesService windowsServices = Ioc.Default.GetService<IWindowsServicesService>();

    private static string VisuApplicationName => AppSettings.Get("Visu:StoreApplicationName") ?? "GALNOTO.Visu";

    private static string VisuProtocol => AppSettings.Get("Visu:Protocol") ?? "galnoto-visu";

    public bool GetIsBelriniaVisuInstalled() => windowsServices.IsWindowsStoreApplicationInstalled(VisuApplicationName);

    /// <summary>
    /// Running means at least one process whose name equals the Store application name.
    /// </summary>
    public bool GetIsBelriniaVisuRunning() => Process.GetProcessesByName(VisuApplicationName).Any();

    public void OpenBelriniaVisuAction(bool turnDisplayOn = true, string uri = null)
    {
        if (turnDisplayOn)
        {
            // The null-conditional call skips turning the display on when no monitor service is
            // registered.
            Ioc.Default.GetService<IMonitorService>()?.MonitorOn();
        }
        // A null uri is sent as an empty string, which opens the visualisation with only its
        // protocol.
        windowsServices.StartWindowsStoreApplication(VisuProtocol, uri ?? string.Empty);
    }

    public void OpenYouviConfigurationAction()
    {
        var youvi = Ioc.Default.GetService<IYouviService>().ConnectedYouvi;
        if (youvi == null)
        {
            log.Warn("No server connected, its configuration cannot be opened");
            return;
        }
        OpenYouviConfigurationAction(youvi.IpAddress, youvi.ServicesConfiguration.YouviConfigurationServicePort.ToString());
    }

    public void OpenYouviConfigurationAction(string ipAddress, string port)
    {
        OpenInBrowser($"http://{ipAddress}:{port}/");
    }

    public void OpenPanelConfigurationAction()
    {
        var configuration = Ioc.Default.GetService<IPanelService>().GetConfiguration();
        if (configuration == null)
        {
            log.Warn("The panel service is not set up on this PC");
            return;
        }
        // The panel page is served on this PC, at the panel service's HTTP port read from its
        // settings file.
        OpenInBrowser($"http://localhost:{configuration.HttpServicePort}/");
    }

    /// <summary>
    /// This app's version and the versions of the installed TaldaLor programs it works with.
    /// </summary>
    public Dictionary<string, Version> GetApplicationInfo()
    {
        // The app's own assembly version is always the first entry.
        var info = new Dictionary<string, Version> { { "System Configuration", Assembly.GetExecutingAssembly().GetName().Version } };
        foreach (string product in new[] { "GALNOTO OS", "GALNOTO Panel" })
        {
            var installed = YouviProductInfo.GetProductInfoFromRegistry(product, "TaldaLor", true, true);
            if (installed != null && Version.TryParse(installed.DisplayVersion, out Version version))
            {
                // Added under the registry display name only when the product is found and its
                // version parses. An unparseable version such as "1.x" leaves the product out.
                info[installed.DisplayName] = version;
            }
        }
        return info;
    }

    private static void OpenInBrowser(string url)
    {
        log.Info("Opening {0}", url);
        // Shell execution opens the URL with the registered handler, usually the default browser.
        Process.Start(new ProcessStartInfo { FileName = url, UseShellExecute = true });
    }
}
