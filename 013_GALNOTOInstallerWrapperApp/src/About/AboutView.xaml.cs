using GALNOTO.InstallerWrapper.App.Controls;

namespace GALNOTO.InstallerWrapper.App.About
{
    /// <summary>
    /// Interaction logic for AboutView.xaml
    /// </summary>
    public partial class AboutView : DraggableWindow
    {
        /// <summary>
        /// Inherits window dragging from DraggableWindow instead of wiring it up in this view.
        /// </summary>
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
