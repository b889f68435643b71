/*
 * Keeps shown dialogs on a stack, newest on top, and shows each modally over the main window. A
 * dialog of the same type as the top one replaces it. Hidden dialogs stay stacked so
 * ShowActiveDialog can reopen them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using TaldaLor.Reporter.Controls;

namespace TaldaLor.Reporter.Services;

internal class DialogManagementService : IDialogManagementService, IDisposable
{
	private bool disposed = false;
	private Stack<Window> activeDialogs = new Stack<Window>();

	public void ShowDialog(ObservableRecipient viewModel, Window dialog, bool alwaysVisible = false)
	{
		dialog.DataContext = viewModel;

		ShowDialog(dialog, alwaysVisible);
	}

	public void ShowDialog(Window dialog, bool alwaysVisible = false)
	{
		if (activeDialogs.Any())
		{
			Window lastActiveDialog = activeDialogs.Peek();
			if (lastActiveDialog is not null && lastActiveDialog.GetType() == dialog.GetType())
			{
				HideDialog();
			}
		}

		activeDialogs.Push(dialog);
		// Stack enumerates top first and its constructor pushes in order, so Reverse keeps the
		// order: removing B from [C,B,A] filters to [C,A], reverses to [A,C], and pushes back with
		// C on top.
		dialog.Closed += (_, _) => activeDialogs = new Stack<Window>(activeDialogs.Where(d => d != dialog).Reverse());

		// With the main window hidden and alwaysVisible false, the dialog is stacked but not
		// shown.
		if (Application.Current.MainWindow.IsVisible || alwaysVisible)
		{
			dialog.Owner = Application.Current.MainWindow.IsVisible ? Application.Current.MainWindow : null;
			dialog.ShowDialog();
		}
	}

	public void ShowActiveDialog()
	{
		foreach (Window dialog in activeDialogs.ToArray())
		{
			// Each ShowDialog blocks until that dialog closes, which can remove others, so the
			// snapshot is checked against the live stack.
			if (activeDialogs.Contains(dialog))
			{
				dialog?.ShowDialog();
			}
		}
	}

	public void HideDialog(bool destroy = true)
	{
		// Throws InvalidOperationException on an empty stack. Destroy pops and closes; otherwise
		// the top dialog is only hidden and stays stacked.
		var dialog = destroy ? activeDialogs.Pop() : activeDialogs.Peek();
		if (destroy)
		{
			dialog?.Close();
		}
		else
		{
			dialog?.Hide();
		}
	}

	public void HideAllDialogs()
	{
		foreach (var dialog in activeDialogs)
		{
			dialog.Hide();
		}
	}

	#region Dispose

	public void Dispose()
	{
		Dispose(true);

		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		if (disposed)
		{
			return;
		}
		if (disposing == true)
		{
			while (activeDialogs.Any())
			{
				activeDialogs.Pop().Close();
			}
		}
		disposed = true;
	}

	#endregion Dispose
}
