/*
 * Declares the pair of calls that hide and show the application.
 */
namespace TaldaLor.SystemConfiguration.App.Services.Tray;

internal interface ITrayService
{
    void HideApplication();
    void ShowApplication();
}
