/*
 * Checks for Windows Store apps and starts one by protocol name and uri.
 */
namespace TaldaLor.SystemConfiguration.App.Services.WindowsServices;

internal interface IWindowsServicesService
{
    bool IsWindowsStoreApplicationInstalled(string applicationName);
    void StartWindowsStoreApplication(string protocolName, string uri);
}
