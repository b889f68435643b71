/*
 * Shows a reused notification popup announcing that the app moved to the tray, and keeps it open
 * for four seconds before closing it.
 */
using TaldaLor.SystemConfiguration.App.Controls.Notification;
using System.Threading.Tasks;

namespace TaldaLor.SystemConfiguration.App.Services.Notifications
{
    internal class NotificationsService : INotificationsService
    {
        /// <summary>
        /// Created on first show and reused afterwards, so later calls replace its content.
        /// </summary>
        NotificationControl? notification;

        public void ShowAppMovedToTray()
        {
            var notificationViewModel = new NotificationsViewModel() { MessageKey = "Title"};
            // Discarding the task lets this return at once, and the popup closes itself after the
            // delay.
            _ = ShowNotification(notificationViewModel);
        }

        private async Task ShowNotification(NotificationsViewModel notificationViewModel)
        {
            if (notification == null)
            {
                notification = new NotificationControl();
            }

            notification.DataContext = notificationViewModel; 
            notification.IsOpen = true;
            await Task.Delay(4000);
            notification.IsOpen = false;
        }
    }
}
