/*
 * Loads the notification markup and places it at the right edge of the desktop work area, lifted
 * above the bottom by its own height plus an eighth of the work area's bottom coordinate.
 */
using System.Windows;

namespace TaldaLor.SystemConfiguration.App.Controls.Notification;

public partial class NotificationControl
{
    public NotificationControl()
    {
        InitializeComponent();

        var workingArea = SystemParameters.WorkArea;
        HorizontalOffset = workingArea.Right - ActualWidth;
        VerticalOffset = workingArea.Bottom - ActualHeight - (workingArea.Bottom / 8);
    }
}
