using System.Windows;

namespace TaldaLor.SystemConfiguration.App.Services
{
    /// <summary>
    /// Shows the app's dialogs one over another; alwaysVisible shows one also while the main window is hidden.
    /// </summary>
    internal interface IDialogManagementService
    {
        void ShowDialog(Window dialog, bool alwaysVisible = false);

        /// <summary>Closes the top dialog.</summary>
        void HideDialog();

        /// <summary>The "YOUVI has disconnected" message is open.</summary>
        bool YouviHasDisconnectedIsVisible { get; }
    }
}
