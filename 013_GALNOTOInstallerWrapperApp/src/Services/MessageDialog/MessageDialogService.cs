/*
 * Builds a Controls.MessageDialog with up to three buttons and shows it through the
 * IDialogManagementService taken from the Ioc container. Each public overload funnels into one
 * private method and turns each button's text into its visibility: a null or empty text hides that
 * button. The private method fills in the dialog's title, type, description, format parameters and
 * button commands. It then hands the dialog to the dialog manager, either centred on screen or
 * through the manager's positioned overload. Hiding and re-showing go straight to the same dialog
 * manager.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using System.Windows;
using GALNOTO.InstallerWrapper.App.Controls;
using WPFLocalizeExtension.Engine;
using GALNOTO.InstallerWrapper.App.Services.DialogManagement;

namespace GALNOTO.InstallerWrapper.App.Services.MessageDialog;

class MessageDialogService : IMessageDialogService
{
    public MessageDialogService()
    {
        // Ioc.Default must already hold an IDialogManagementService; if GetService returns null,
        // the as cast leaves the field null and every later call through it throws.
        dialogManagementService = Ioc.Default.GetService(typeof(IDialogManagementService)) as IDialogManagementService;
    }

    IDialogManagementService dialogManagementService;

    private void ShowMessageDialog(string dialogTitle, DialogType dialogType, string description,
            bool isLeftButtonVisible, string leftButtonText, Action leftButtonAction,
            bool isRightButtonVisible, string rightButtonText, Action rightButtonAction,
            bool isThirdButtonVisible, string thirdButtonText, Action thirdButtonAction,
            bool centerOfScreen, bool alwaysVisible, string[]? descriptionFormatParms = null)
    {
        Controls.MessageDialog messageDialog = new Controls.MessageDialog();
        messageDialog.DialogTitle = dialogTitle;
        messageDialog.DialogType = dialogType;
        // A null parameter array becomes an empty one, so the dialog always receives an array.
        messageDialog.DescriptionFormatParams = descriptionFormatParms ?? new string[0];
        messageDialog.Description = description;

        messageDialog.IsLeftButtonVisible = isLeftButtonVisible;
        // Text, command and raw action are set only for visible buttons. A visible button needs a
        // non-null action, because RelayCommand rejects a null delegate.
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

        messageDialog.IsThirdButtonVisible = isThirdButtonVisible;
        if (isThirdButtonVisible)
        {
            messageDialog.ThirdButtonText = thirdButtonText;
            messageDialog.ThirdButtonCommand = new RelayCommand(thirdButtonAction);
            messageDialog.ThirdButtonAction = thirdButtonAction;
        }

        // A centred dialog is given CenterScreen before it is shown; otherwise the dialog
        // manager's overload taking the fixed values 45 and 225 places it.
        if (centerOfScreen)
        {
            messageDialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            dialogManagementService.ShowDialog(messageDialog, alwaysVisible);
        }
        else
        {
            dialogManagementService.ShowDialog(messageDialog, 45, 225, alwaysVisible);
        }
    }

    public void HideMessageDialog()
    {
        dialogManagementService.HideDialog();
    }

    /// <summary>
    /// Resolves to the one-button public overload: a single OK button whose action hides the
    /// dialog, under the fixed title string "Title".
    /// </summary>
    public void ShowConfirmationDialog(DialogType dialogType, string description,
        bool centerOfScreen = false, bool alwaysVisible = false, params string[]? descriptionFormatParms)
    {
        ShowMessageDialog("Title", dialogType, description,
            "OK", () =>
            {
                HideMessageDialog();
            }, centerOfScreen, alwaysVisible, descriptionFormatParms);
    }

    public void ShowMessageDialog(string dialogTitle, DialogType dialogType, string description,
        string? leftButtonText, Action? leftButtonAction,
        bool centerOfScreen = false, bool alwaysVisible = false, params string[]? descriptionFormatParms)
    {
        // Example: leftButtonText "OK" gives a visible left button, while null or "" hides it; the
        // right and third buttons are always hidden here.
        ShowMessageDialog(dialogTitle, dialogType, description,
            !string.IsNullOrEmpty(leftButtonText), leftButtonText, leftButtonAction,
            false, string.Empty, null,
            false, string.Empty, null,
            centerOfScreen, alwaysVisible, descriptionFormatParms);
    }

    public void ShowMessageDialog(string dialogTitle, DialogType dialogType, string description,
        string? leftButtonText, Action? leftButtonAction,
        string? rightButtonText, Action? rightButtonAction,
        bool centerOfScreen = false, bool alwaysVisible = false, params string[]? descriptionFormatParms)
    {
        // Same mapping for two buttons; a right action passed with empty text still hides that
        // button and drops the action.
        ShowMessageDialog(dialogTitle, dialogType, description,
            !string.IsNullOrEmpty(leftButtonText), leftButtonText, leftButtonAction,
            !string.IsNullOrEmpty(rightButtonText), rightButtonText, rightButtonAction,
            false, string.Empty, null,
            centerOfScreen, alwaysVisible, descriptionFormatParms);
    }

    public void ShowMessageDialog(string dialogTitle, DialogType dialogType, string description,
        string? leftButtonText, Action? leftButtonAction,
        string? rightButtonText, Action? rightButtonAction,
        string? thirdButtonText, Action? thirdButtonAction,
        bool centerOfScreen = false, bool alwaysVisible = false, params string[]? descriptionFormatParms)
    {
        ShowMessageDialog(dialogTitle, dialogType, description,
            !string.IsNullOrEmpty(leftButtonText), leftButtonText, leftButtonAction,
            !string.IsNullOrEmpty(rightButtonText), rightButtonText, rightButtonAction,
            !string.IsNullOrEmpty(thirdButtonText), thirdButtonText, thirdButtonAction,
            centerOfScreen, alwaysVisible, descriptionFormatParms);
    }

    /// <summary>
    /// Re-displays whatever dialog the dialog manager holds as active; this service keeps no dialog
    /// of its own.
    /// </summary>
    public void ShowCurrentMessageDialog()
    {
        dialogManagementService.ShowActiveDialog();
    }
}
