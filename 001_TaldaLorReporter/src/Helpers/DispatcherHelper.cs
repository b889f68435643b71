using System;
using System.Windows;
using System.Windows.Threading;

namespace TaldaLor.Reporter.Helpers;

/// <summary>
/// Runs actions on the UI thread.
/// </summary>
internal static class DispatcherHelper
{
    public static Dispatcher UIDispatcher { get; private set; }

    /// <summary>Call once on the UI thread.</summary>
    public static void Initialize()
    {
        UIDispatcher ??= Dispatcher.CurrentDispatcher;
    }

    public static void CheckBeginInvokeOnUI(Action action)
    {
        if (UIDispatcher == null || UIDispatcher.CheckAccess())
        {
            action();
        }
        else
        {
            UIDispatcher.BeginInvoke(action);
        }
    }
}
