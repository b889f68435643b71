namespace GALNOTO.InstallerWrapper.App.Pages.Welcome
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for WelcomeView.xaml
    /// </summary>
    public partial class WelcomeView : UserControl
    {
        /// <summary>
        /// Only loads the markup from WelcomeView.xaml.
        /// </summary>
        public WelcomeView()
        {
            this.InitializeComponent();
        }
    }
}
