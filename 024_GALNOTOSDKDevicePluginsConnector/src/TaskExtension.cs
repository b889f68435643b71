/*
 * Turns a request-and-reply exchange into a task: each Run overload subscribes a one-shot handler
 * and runs the action on the thread pool. The task then completes with the first event value, with
 * the default value once the timeout elapses, or with the action's exception. The overloads differ
 * only in handler shape and, in one case, an event filter. Completion goes through TrySet calls,
 * so the first outcome wins and later ones are ignored.
 */
using System.Runtime.CompilerServices;

public static class TaskExtension
{
    /// <summary>
    /// Unfiltered variant for sequence-valued events.
    /// </summary>
    public static Task<IEnumerable<T>> Run<T>(Action action, Action<EventHandler<IEnumerable<T>>> subscribeToEvent, Action<EventHandler<IEnumerable<T>>> unsubscribeToEvent, IEnumerable<T> defaultValue, int timeout)
    {
        var tcs = new TaskCompletionSource<IEnumerable<T>>();
        // Declared before assignment so the lambda can pass itself to unsubscribeToEvent.
        EventHandler<IEnumerable<T>> handler = null;
        CancellationTokenSource timeoutCts = null;

        handler = (sender, value) =>
        {
            unsubscribeToEvent(handler);
            if (timeoutCts != null)
            {
                timeoutCts.Dispose();
                timeoutCts = null;
            }
            tcs.TrySetResult(value);
        };

        Task.Run(() =>
        {
            // Subscribing first means a reply raised while action runs is not missed.
            subscribeToEvent(handler);
            try
            {
                action();
            }
            catch (Exception ex)
            {
                unsubscribeToEvent(handler);
                tcs.TrySetException(ex);
                return;
            }

            // Timeout handling
            timeoutCts = new CancellationTokenSource(timeout);
            // The timeout is in milliseconds and starts only after action returns, so timeout 5000
            // with an action taking 2 s gives up about 7 s after the call.
            var token = timeoutCts.Token;
            // If the event already arrived during action, the timer still starts; its callback
            // then only repeats the unsubscribe, and its TrySetResult is ignored.
            token.Register(() =>
            {
                unsubscribeToEvent(handler);
                if (timeoutCts != null)
                {
                    timeoutCts.Dispose();
                    timeoutCts = null;
                }
                tcs.TrySetResult(defaultValue);
            });
        });

        return tcs.Task;
    }
    public static Task<T> Run<T>(Action action, Action<EventHandler<T>> subscribeToEvent, Action<EventHandler<T>> unsubscribeToEvent, T defaultValue, int timeout)
    {
        // A filter that accepts everything, so the first event completes the task.
        return Run(action, subscribeToEvent, x => true , unsubscribeToEvent, defaultValue, timeout);
    }
    public static Task<T> Run<T>(Action action, Action<EventHandler<T>> subscribeToEvent, Func<T, bool> checkEvent, Action<EventHandler<T>> unsubscribeToEvent, T defaultValue, int timeout)
    {
        var tcs = new TaskCompletionSource<T>();
        EventHandler<T> handler = null;
        CancellationTokenSource timeoutCts = null;

        handler = (sender, value) =>
        {
            // Rejected values leave the handler subscribed and the timer running, so waiting
            // continues until a match or the timeout.
            if (!checkEvent(value))
            {
                return;
            }

            unsubscribeToEvent(handler);
            if (timeoutCts != null)
            {
                timeoutCts.Dispose();
                timeoutCts = null;
            }
            tcs.TrySetResult(value);
        };

        Task.Run(() =>
        {
            subscribeToEvent(handler);
            try
            {
                action();
            }
            catch (Exception ex)
            {
                unsubscribeToEvent(handler);
                tcs.TrySetException(ex);
                return;
            }

            // Timeout handling
            timeoutCts = new CancellationTokenSource(timeout);
            var token = timeoutCts.Token;
            token.Register(() =>
            {
                unsubscribeToEvent(handler);
                if (timeoutCts != null)
                {
                    timeoutCts.Dispose();
                    timeoutCts = null;
                }
                tcs.TrySetResult(defaultValue);
            });
        });

        return tcs.Task;
    }

    /// <summary>
    /// Callback-style variant: the subscriber receives an Action&lt;T&gt;, and unsubscribing needs
    /// no handler.
    /// </summary>
    public static Task<T> Run<T>(Action action, Action<Action<T>> subscribeToEvent, Action unsubscribeToEvent, T defaultValue, int timeout)
    {
        var tcs = new TaskCompletionSource<T>();
        Action<T> handler = null;
        CancellationTokenSource timeoutCts = null;

        handler = (value) =>
        {
            unsubscribeToEvent();
            if (timeoutCts != null)
            {
                timeoutCts.Dispose();
                timeoutCts = null;
            }
            tcs.TrySetResult(value);
        };

        Task.Run(() =>
        {
            subscribeToEvent(handler);
            try
            {
                action();
            }
            catch (Exception ex)
            {
                unsubscribeToEvent();
                tcs.TrySetException(ex);
                return;
            }

            // Timeout handling
            timeoutCts = new CancellationTokenSource(timeout);
            var token = timeoutCts.Token;
            token.Register(() =>
            {
                // Timeout reuses the event handler with defaultValue, so cleanup matches an event
                // arrival.
                handler(defaultValue);
            });
        });

        return tcs.Task;
    }
}
