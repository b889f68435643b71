/*
 * Pairs a dialog window with its always-visible flag.
 */
using System.Windows;

namespace GALNOTO.InstallerWrapper.App.Services.DialogManagement;

internal sealed class WindowContainer
{
    public Window Dialog { get; set; }

    public bool IsAlwaysVisible { get; set; }
}
