/*
 * Declares one notification, shown when the application has moved to the tray.
 */
namespace TaldaLor.SystemConfiguration.App.Services.Notifications;

internal interface INotificationsService
{
    void ShowAppMovedToTray();
}
