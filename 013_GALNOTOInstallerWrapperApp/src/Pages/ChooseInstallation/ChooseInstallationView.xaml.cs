/*
 * Code-behind for the installation-choice page; it only loads the XAML-defined interface.
 */
using System.Windows.Controls;

namespace GALNOTO.InstallerWrapper.App.Pages.ChooseInstallation
{
    public partial class ChooseInstallationView : UserControl
    {
        public ChooseInstallationView()
        {
            InitializeComponent();
        }
    }
}
