/*
 * Contract for showing and hiding dialog windows, optionally with a view model, top and left
 * offsets, or an always-visible flag that defaults to false.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Windows;

namespace GALNOTO.InstallerWrapper.App.Services.DialogManagement
{
    internal interface IDialogManagementService
    {
        void ShowDialog(ObservableRecipient viewModel, Window dialog, bool alwaysVisible = false);
        void ShowDialog(Window dialog, int deltaTop, int detaLeft, bool alwaysVisible = false);
        void ShowDialog(Window dialog, bool alwaysVisible = false);
        void ShowActiveDialog();
        void HideDialog();
        void HideAllDialogs();
    }
}
