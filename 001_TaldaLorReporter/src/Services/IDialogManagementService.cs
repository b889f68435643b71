/*
 * Declares how dialog windows are shown, with or without a view model, then shown again or hidden.
 * HideDialog destroys the dialog unless false is passed.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Windows;

namespace TaldaLor.Reporter.Services;

internal interface IDialogManagementService
{
    void ShowDialog(ObservableRecipient viewModel, Window dialog, bool alwaysVisible = false);
    void ShowDialog(Window dialog, bool alwaysVisible = false);
    void ShowActiveDialog();
    void HideDialog(bool destroy = true);
    void HideAllDialogs();
}
