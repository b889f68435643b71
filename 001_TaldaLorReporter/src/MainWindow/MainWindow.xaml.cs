/*
 * Code-behind for the main window, a CustomWindow whose close button click closes it.
 */
using System.Windows;
using TaldaLor.Reporter.Controls;

namespace TaldaLor.Reporter.MainWindow
{
    public partial class MainWindow : CustomWindow
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
