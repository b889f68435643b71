using System.Windows;
using System.Windows.Input;

namespace GALNOTO.InstallerWrapper.App.Controls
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

    /// <summary>
    /// The wizard's main window: a draggable window that can be minimized.
    /// </summary>
    public class CustomWindow : DraggableWindow
    {
        public CustomWindow()
        {
            ResizeMode = ResizeMode.CanMinimize;
        }
    }
}
