/*
 * Hides the main window to the tray and brings it back. Both methods log and then run on the UI
 * thread. Hiding first shows a moved-to-tray notification, then hides the window and removes its
 * taskbar entry. Showing reverses this, returns a minimized window to normal and activates it.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Services.Notifications;
using System.Windows;

namespace TaldaLor.SystemConfiguration.App.Services.Tray
{
    internal class TrayService : ITrayService
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<TrayService>();
        private INotificationsService notificationsService;

        public TrayService()
        {
            this.notificationsService = Ioc.Default.GetService<INotificationsService>();
        }

        public void HideApplication()
        {
            log.Info("Hiding application to tray");

            DispatcherHelper.CheckBeginInvokeOnUI(() => {
                this.notificationsService.ShowAppMovedToTray();

                System.Windows.Application.Current.MainWindow.Hide();
                System.Windows.Application.Current.MainWindow.ShowInTaskbar = false;
            });
        }

        public void ShowApplication()
        {
            log.Info("Showing application that was hidden in tray");

            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                System.Windows.Application.Current.MainWindow.Show();
                System.Windows.Application.Current.MainWindow.ShowInTaskbar = true;
                // Resets a minimized state so Activate brings up a visible window rather than only
                // a taskbar entry.
                System.Windows.Application.Current.MainWindow.WindowState = WindowState.Normal;

                System.Windows.Application.Current.MainWindow.Activate();
            });
        }
    }
}
