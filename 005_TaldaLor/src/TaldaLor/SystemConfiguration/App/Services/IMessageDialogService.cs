/*
 * Declares showing and hiding message dialogs: a short confirmation form taking only type and
 * text, and a full form with a title and two labelled buttons wired to Action callbacks.
 */
using TaldaLor.SystemConfiguration.App.Controls;

using System;

namespace TaldaLor.SystemConfiguration.App.Services;

internal interface IMessageDialogService
{
    void ShowConfirmationDialog(EDialogType dialogType, string description, bool alwaysVisible = false);
    void ShowMessageDialog(string dialogTitle, EDialogType dialogType, string description, string leftButtonText, Action leftButtonAction, string rightButtonText, Action rightButtonAction, bool alwaysVisible);
    void HideMessageDialog();
}
