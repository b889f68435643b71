using System.Windows;
using System.Windows.Input;

namespace TaldaLor.Reporter.Controls;

/// <summary>
/// Borderless window of the app: it is moved by dragging anywhere on it.
/// </summary>
public class CustomWindow : Window
{
    public CustomWindow()
    {
        WindowStyle = WindowStyle.None;
        ResizeMode = ResizeMode.NoResize;
        WindowStartupLocation = WindowStartupLocation.CenterScreen;
        MouseLeftButtonDown += (s, e) =>
        {
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                DragMove();
            }
        };
    }
}
