/*
 * Keeps the app's modeless dialogs on a stack with the newest on top. A new dialog replaces the
 * top one only when both are of the same type. HideDialog closes and pops the top dialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using TaldaLor.SystemConfiguration.App.Controls;

namespace TaldaLor.SystemConfiguration.App.Services
{
    internal class DialogManagementService : IDialogManagementService
    {
        private readonly Stack<Window> activeDialogs = new Stack<Window>();

        public bool YouviHasDisconnectedIsVisible =>
            activeDialogs.Any(d => d is MessageDialog m && m.Description == nameof(Properties.Resources.YouviHasDisconnected));

        /// <summary>
        /// A dialog of the same type on top is replaced; the dialog opens without blocking, over the main window when
        /// that is visible.
        /// </summary>
        public void ShowDialog(Window dialog, bool alwaysVisible = false)
        {
            // Only the top dialog is compared. A same-type dialog further down stays open.
            if (activeDialogs.Any() && activeDialogs.Peek().GetType() == dialog.GetType())
            {
                HideDialog();
            }

            activeDialogs.Push(dialog);

            Window main = System.Windows.Application.Current.MainWindow;
            // A dialog is pushed even when it is not shown, because the main window is hidden and
            // alwaysVisible is false. A later HideDialog closes it before it was ever shown.
            if ((main != null && main.IsVisible) || alwaysVisible)
            {
                // The dialog gets the main window as owner only when that window is visible and is
                // not the dialog itself.
                dialog.Owner = main != null && main.IsVisible && !ReferenceEquals(main, dialog) ? main : null;
                dialog.Show();
            }
        }

        public void HideDialog()
        {
            if (activeDialogs.Any())
            {
                activeDialogs.Pop().Close();
            }
        }
    }
}
