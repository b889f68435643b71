/*
 * Code-behind for the registration page; it only loads its markup.
 */
using System.Windows.Controls;

namespace GALNOTO.InstallerWrapper.App.Pages.Registration
{
    public partial class RegistrationView : UserControl
    {
        public RegistrationView()
        {
            InitializeComponent();
        }
    }
}
