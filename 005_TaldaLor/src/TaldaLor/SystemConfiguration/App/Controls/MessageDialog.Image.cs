using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace TaldaLor.SystemConfiguration.App.Controls;

public partial class MessageDialog
{
    /// <summary>
    /// Shows the system's information, warning or error icon for the dialog type.
    /// </summary>
    private void SetImage(EDialogType dialogType)
    {
        System.Drawing.Icon icon = dialogType switch
        {
            EDialogType.Error => System.Drawing.SystemIcons.Error,
            EDialogType.Warning => System.Drawing.SystemIcons.Warning,
            _ => System.Drawing.SystemIcons.Information,
        };
        MessageTypeImageSource = Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
    }
}
