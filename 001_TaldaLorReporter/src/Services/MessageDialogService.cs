/*
 * Builds MessageDialog windows with a title, type, description and one or two buttons, and hands
 * them to the dialog management service, which stacks and shows them. All public overloads funnel
 * into one private builder. The confirmation form adds a single OK button whose command closes the
 * top stacked dialog. Hiding and reshowing are delegated to the same service.
 */
using System;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using TaldaLor.Reporter.Controls;

namespace TaldaLor.Reporter.Services;

internal class MessageDialogService : IMessageDialogService
{
	private readonly IDialogManagementService dialogManagementService;

	public MessageDialogService()
	{
		// Resolved once at construction, so the dialog management service must be registered in
		// Ioc before this service is created.
		this.dialogManagementService = Ioc.Default.GetService<IDialogManagementService>();
	}

	public void ShowConfirmationDialog(DialogType dialogType, string description, bool alwaysVisible = false)
	{
		// The OK action closes whatever dialog is on top of the stack, which is this one unless
		// another was shown above it.
		ShowMessageDialog("Title", dialogType, description, "OK", () => HideMessageDialog(), alwaysVisible);
	}

	public void ShowMessageDialog(string dialogTitle, DialogType dialogType, string description, string leftButtonText, Action leftButtonAction, bool alwaysVisible = false)
	{
		// The right button is hidden, so its empty text and null action are never assigned.
		ShowMessageDialog(dialogTitle, dialogType, description, true, leftButtonText, leftButtonAction, false, string.Empty, null, alwaysVisible);
	}

	public void ShowMessageDialog(string dialogTitle, DialogType dialogType, string description, string leftButtonText, Action leftButtonAction, string rightButtonText, Action rightButtonAction, bool alwaysVisible = false)
	{
		ShowMessageDialog(dialogTitle, dialogType, description, true, leftButtonText, leftButtonAction, true, rightButtonText, rightButtonAction, alwaysVisible);
	}

	public void ShowCurrentMessageDialog()
	{
		dialogManagementService.ShowActiveDialog();
	}

	private void ShowMessageDialog(string dialogTitle, DialogType dialogType, string description, bool isLeftButtonVisible, string leftButtonText, Action leftButtonAction,
		bool isRightButtonVisible, string rightButtonText, Action rightButtonAction, bool alwaysVisible)
	{
		var dialog = new MessageDialog();

		dialog.DialogTitle = dialogTitle;
		dialog.DialogType = dialogType;
		dialog.Description = description;
		dialog.IsLeftButtonVisible = isLeftButtonVisible;
		// Text and command are set only for visible buttons; hidden ones keep the dialog's own
		// defaults.
		if (isLeftButtonVisible)
		{
			dialog.LeftButtonText = leftButtonText;
			dialog.LeftButtonCommand = new RelayCommand(leftButtonAction);
		}
		dialog.IsRightButtonVisible = isRightButtonVisible;
		if (isRightButtonVisible)
		{
			dialog.RightButtonText = rightButtonText;
			dialog.RightButtonCommand = new RelayCommand(rightButtonAction);
		}
		dialogManagementService.ShowDialog(dialog, alwaysVisible);
	}

	public void HideMessageDialog(bool destroy = true)
	{
		dialogManagementService.HideDialog(destroy);
	}

}
