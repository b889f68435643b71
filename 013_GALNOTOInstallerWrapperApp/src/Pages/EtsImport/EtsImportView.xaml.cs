using System.Windows.Controls;

namespace GALNOTO.InstallerWrapper.App.Pages.EtsImport
{
    public partial class EtsImportView : UserControl
    {
        public EtsImportView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PasswordBox.Password cannot be bound, so each change hands the box to the view model's command.
        /// </summary>
        private void PasswordBox_PasswordChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            (DataContext as EtsImportViewModel)?.PasswordChangedCommand.Execute(passwordBox);
        }
    }
}
