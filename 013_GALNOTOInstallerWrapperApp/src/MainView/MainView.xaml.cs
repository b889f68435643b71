/*
 * Builds the main window from its XAML, then, before the window is shown, shrinks it to fit the
 * screen's work area and has it open centred.
 */
using System.Windows;
using GALNOTO.InstallerWrapper.App.Controls;

namespace GALNOTO.InstallerWrapper.App.MainView
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView : CustomWindow
    {
        public MainView()
        {
            InitializeComponent();
            
            CenterWindowOnScreen();
        }

        /// <summary>
        /// Clamps width and height separately. For example, a 1600-wide window on a 1366-wide work
        /// area becomes 1366 wide, and its height stays as it is if it already fits.
        /// </summary>
        private void CenterWindowOnScreen()
        {
            if (SystemParameters.WorkArea.Width < this.Width) {
                this.Width = SystemParameters.WorkArea.Width;
            }
            if (SystemParameters.WorkArea.Height < this.Height) {
                this.Height = SystemParameters.WorkArea.Height;
            }
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }
    }
}
