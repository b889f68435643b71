/*
 * View model for a notification that starts visible with the message key "Title". Its generated
 * ShowApplication command asks the tray service, taken from the default Ioc container, to show the
 * application and then hides the notification.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using TaldaLor.SystemConfiguration.App.Services.Tray;

namespace TaldaLor.SystemConfiguration.App.Controls.Notification;

public partial class NotificationsViewModel : ObservableRecipient
{
    #region Members

    private readonly ITrayService trayService;

    [ObservableProperty]
    private string messageKey;

    [ObservableProperty]
    private bool visibility;

    #endregion

    #region Constructor

    public NotificationsViewModel()
    {
        trayService = Ioc.Default.GetService<ITrayService>();
        MessageKey = "Title";
        Visibility = true;
    }

    #endregion

    #region Commands
    [RelayCommand]
    private void ShowApplication()
    {
        trayService.ShowApplication();
        Visibility = false;
    }
    #endregion
}
