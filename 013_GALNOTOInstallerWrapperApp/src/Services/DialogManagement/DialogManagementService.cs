/*
 * Keeps modal dialogs in a stack so that only one dialog of each type sits on top, and so that
 * closing the top dialog brings back the ones beneath it. Each show is routed through the
 * application dispatcher. A dialog opens owned by the main window when that window is visible.
 * When the main window is hidden, only dialogs flagged as always visible are shown, centred on
 * screen. Hidden dialogs stay on the stack until they are closed or disposed.
 */
using System.Windows;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.InstallerWrapper.App.Services.DialogManagement;

using CommunityToolkit.Mvvm.ComponentModel;
using System.Windows.Media.Animation;

#nullable disable

internal class DialogManagementService : IDialogManagementService, IDisposable
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<DialogManagementService>();

    /// <summary>
    /// Top of the stack is the most recently shown dialog; entries are pushed only by ShowDialog
    /// and removed by HideDialog or Dispose.
    /// </summary>
    private Stack<WindowContainer> activeDialogs = new();
    private bool disposed;

    public void ShowDialog(ObservableRecipient viewModel, Window dialog, bool alwaysVisible = false)
    {
        dialog.DataContext = viewModel;
        ShowDialog(dialog, alwaysVisible);
    }

    /// <summary>
    /// Positions the dialog at an offset from the main window, e.g. a main window at Top 100 with
    /// deltaTop 20 puts the dialog at Top 120.
    /// </summary>
    public void ShowDialog(Window dialog, int deltaTop, int detaLeft, bool alwaysVisible = false)
    {
        dialog.Top = Application.Current.MainWindow.Top + deltaTop;
        dialog.Left = Application.Current.MainWindow.Left + detaLeft;
        this.ShowDialog(dialog, alwaysVisible);
    }

    public void ShowDialog(Window dialog, bool alwaysVisible = false)
    {
        if (this.activeDialogs.Any())
        {
            WindowContainer windowContainer = this.activeDialogs.Peek();
            // Replacing a dialog of the same type: with a stack [A, B] and a new B, the old B is
            // closed and A re-shown before the new B is pushed.
            if (windowContainer != null && windowContainer.Dialog.GetType() == dialog.GetType())
            {
                this.HideDialog();
            }
        }

        WindowContainer windowContainer1 = new()
        {
            Dialog = dialog,
            IsAlwaysVisible = alwaysVisible
        };

        this.activeDialogs.Push(windowContainer1);
        this.Show(dialog, alwaysVisible);
    }

    private void Show(Window dialog, bool alwaysVisible = false)
    {
        // The dialog is shown when the main window is visible or the caller asked for it to stay
        // visible; otherwise it stays on the stack unshown.
        if (Application.Current.MainWindow.IsVisible | alwaysVisible)
        {
            if (Application.Current.MainWindow.IsVisible &&
                     !dialog.Equals(Application.Current.MainWindow))
            {
                dialog.Owner = Application.Current.MainWindow;
                // Queued rather than run at once, so the modal call does not block the caller.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // A dialog closed before the queued call runs is no longer in the
                    // application's window list and is skipped.
                    if (Application.Current.Windows.OfType<Window>().Contains(dialog))
                    {
                        dialog.ShowDialog();
                    }
                }));
            }
            else
            {
                dialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                // Runs synchronously on the dispatcher, so the caller waits until this modal
                // dialog closes.
                Application.Current.Dispatcher.Invoke(() => dialog.ShowDialog());
            }
        }
    }


    public void ShowActiveDialog()
    {
        // Stack enumeration runs top first; reversing re-shows the oldest dialog first, leaving
        // the newest on top.
        foreach (var activeDialogContainer in this.activeDialogs.Reverse())
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                try
                {
                    if (activeDialogContainer != null)
                    {
                        Window dialog = activeDialogContainer.Dialog;
                        // Hiding before showing again lets ShowDialog be called on a window that
                        // is already open.
                        dialog.Hide();
                        Show(dialog, activeDialogContainer.IsAlwaysVisible);
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());
                }
            });
        }
    }

    public void HideDialog()
    {
        if (this.activeDialogs.Count() == 0) return;

        // Closed dialogs are removed from the stack, unlike in HideAllDialogs.
        WindowContainer activeDialogContainer = this.activeDialogs.Pop();
        if (activeDialogContainer != null)
        {
            Application.Current.Dispatcher.Invoke(() => { activeDialogContainer.Dialog.Close(); });
        }

        // Re-shows every remaining dialog so the one below becomes active again.
        this.ShowActiveDialog();
    }

    public void HideAllDialogs()
    {
        // Dialogs are only hidden and stay on the stack, so ShowActiveDialog can bring them back
        // later.
        foreach (WindowContainer dialogContainer in this.activeDialogs)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                try
                {
                    dialogContainer.Dialog.Hide();
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());
                }
            });

        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposed) return;

        if (disposing)
        {
            // Pops top first, closing the newest dialog before older ones.
            while (this.activeDialogs.Any())
            {
                this.activeDialogs.Pop().Dialog.Close();
            }
        }

        disposed = true;
    }
}
