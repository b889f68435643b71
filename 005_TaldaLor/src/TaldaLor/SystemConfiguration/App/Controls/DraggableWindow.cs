using System.Windows;
using System.Windows.Input;

namespace TaldaLor.SystemConfiguration.App.Controls
{
    /// <summary>
    /// Borderless window that is moved by dragging anywhere on it.
    /// </summary>
    public class DraggableWindow : Window
    {
        public DraggableWindow()
        {
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            MouseLeftButtonDown += (s, e) =>
            {
                if (e.ButtonState == MouseButtonState.Pressed)
                {
                    DragMove();
                }
            };
        }
    }
}
