using System;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace TaldaLor.SystemConfiguration.App.Helpers
{
    /// <summary>
    /// Runs actions on the UI thread.
    /// </summary>
    public static class DispatcherHelper
    {
        public static Dispatcher UIDispatcher { get; private set; }

        /// <summary>Call once on the UI thread.</summary>
        public static void Initialize()
        {
            UIDispatcher ??= Dispatcher.CurrentDispatcher;
        }

        /// <summary>Runs the action now when on the UI thread, else queues it there.</summary>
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

        /// <summary>Queues the action on the UI thread; the task ends when it has run.</summary>
        public static Task RunAsync(Action action)
        {
            return UIDispatcher == null ? Task.Run(action) : UIDispatcher.InvokeAsync(action).Task;
        }
    }
}
