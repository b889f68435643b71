/*
 * Code-behind for the installation page; it only loads its markup.
 */
using System.Windows.Controls;

namespace GALNOTO.InstallerWrapper.App.Pages.Installation
{
    public partial class InstallationView : UserControl
    {
        public InstallationView()
        {
            InitializeComponent();
        }
    }
}
