/*
 * Declares how message dialogs are shown, shown again and hidden. A dialog takes a DialogType and
 * a description, and may add a title and one or two labelled buttons, each tied to an Action. The
 * confirmation overload takes only the type and the description. Hiding destroys the dialog unless
 * false is passed.
 */
using TaldaLor.Reporter.Controls;

namespace TaldaLor.Reporter.Services;

internal interface IMessageDialogService
{
    void ShowConfirmationDialog(DialogType dialogType, string description, bool alwaysVisible = false);
    void ShowMessageDialog(string dialogTitle, DialogType dialogType, string description, string leftButtonText, Action leftButtonAction, bool alwaysVisible = false);
    void ShowMessageDialog(string dialogTitle, DialogType dialogType, string description, string leftButtonText, Action leftButtonAction, string rightButtonText, Action rightButtonAction, bool alwaysVisible = false);
    void ShowCurrentMessageDialog();
    void HideMessageDialog(bool destroy = true);
}
