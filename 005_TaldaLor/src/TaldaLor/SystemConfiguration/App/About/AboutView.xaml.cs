/*
 * Code-behind of the About window; it only loads its XAML.
 */
using TaldaLor.SystemConfiguration.App.Controls;

namespace TaldaLor.SystemConfiguration.App.About
{
    public partial class AboutView : DraggableWindow
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
