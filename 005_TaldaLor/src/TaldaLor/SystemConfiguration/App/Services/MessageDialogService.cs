/*
 * Builds and shows message dialogs through the dialog management service. Both public show methods
 * funnel into one private overload that takes a visibility flag for each button. That overload
 * creates a MessageDialog on the UI thread, wires each visible button's text, command and action,
 * and hands the dialog to the manager. HideMessageDialog closes it through the same manager, and
 * the confirmation dialog uses it as its OK action.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using TaldaLor.SystemConfiguration.App.Controls;
using TaldaLor.SystemConfiguration.App.Helpers;
using System;

namespace TaldaLor.SystemConfiguration.App.Services
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    internal class MessageDialogService : IMessageDialogService
    {
        /// <summary>
        /// Resolved once in the constructor and shared by showing and hiding.
        /// </summary>
        private readonly IDialogManagementService dialogManagementService;

        public MessageDialogService()
        {
            this.dialogManagementService = Ioc.Default.GetService<IDialogManagementService>();
        }

        public void ShowConfirmationDialog(EDialogType dialogType, string description, bool alwaysVisible = false)
        {
            // The title is the literal "Title", and the single OK button only hides the dialog;
            // alwaysVisible is passed on to the dialog manager.
            this.ShowMessageDialog("Title", dialogType, description, "OK", () =>
            {
                this.HideMessageDialog();
            }, alwaysVisible);
        }

        private void ShowMessageDialog(
            string dialogTitle,
            EDialogType dialogType,
            string description,
            string leftButtonText,
            Action leftButtonAction,
            bool alwaysVisible)
        {
            // One-button form: the right button is hidden, and its empty text and null action are
            // never read because of the visibility checks below.
            this.ShowMessageDialog(dialogTitle, dialogType, description, true, leftButtonText, leftButtonAction, false, string.Empty, null, alwaysVisible);
        }

        public void ShowMessageDialog(
            string dialogTitle,
            EDialogType dialogType,
            string description,
            string leftButtonText,
            Action leftButtonAction,
            string rightButtonText,
            Action rightButtonAction,
            bool alwaysVisible)
        {
            // Two-button form: both buttons are shown with the given texts and actions.
            this.ShowMessageDialog(dialogTitle, dialogType, description, true, leftButtonText, leftButtonAction, true, rightButtonText, rightButtonAction, alwaysVisible);
        }

        private void ShowMessageDialog(
            string dialogTitle,
            EDialogType dialogType,
            string description,
            bool isLeftButtonVisible,
            string leftButtonText,
            Action leftButtonAction,
            bool isRightButtonVisible,
            string rightButtonText,
            Action rightButtonAction,
            bool alwaysVisible)
        {
            // MessageDialog is a UI control, so it is created and shown on the dispatcher thread
            // even when called from background work.
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                var messageDialog = new MessageDialog();

                messageDialog.DialogTitle = dialogTitle;
                messageDialog.DialogType = dialogType;
                messageDialog.Description = description;

                messageDialog.IsLeftButtonVisible = isLeftButtonVisible;
                // Only visible buttons get a RelayCommand, so a hidden button's null action is
                // never wrapped.
                if (isLeftButtonVisible)
                {
                    messageDialog.LeftButtonText = leftButtonText;
                    messageDialog.LeftButtonCommand = new RelayCommand(leftButtonAction);
                    messageDialog.LeftButtonAction = leftButtonAction;
                }

                messageDialog.IsRightButtonVisible = isRightButtonVisible;
                if (isRightButtonVisible)
                {
                    messageDialog.RightButtonText = rightButtonText;
                    messageDialog.RightButtonCommand = new RelayCommand(rightButtonAction);
                    messageDialog.RightButtonAction = rightButtonAction;
                }

                this.dialogManagementService.ShowDialog(messageDialog, alwaysVisible);
            });
        }

        public void HideMessageDialog()
        {
            this.dialogManagementService.HideDialog();
        }
    }
}
