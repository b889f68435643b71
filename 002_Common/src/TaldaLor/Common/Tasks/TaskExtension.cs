/*
 * Every overload ends in one of two core methods. Each builds a TaskCompletionSource, hooks a
 * handler to the reply event, runs the action on the thread pool and then starts a timer.
 * Whichever comes first, an accepted reply or the timer, unhooks the handler and sets the result.
 * An exception thrown while subscribing or running the action faults the task instead.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaLor.Common.Tasks
{
    /// <summary>
    /// Turns an event-based reply into a task that completes with the first (matching) reply or with a default
    /// value once the timeout in milliseconds expires. The shared version of 024's TaskExtension, with the
    /// parameter names and defaults its callers across the parts use.
    /// </summary>
    public static class TaskExtension
    {
        /// <summary>
        /// Timeout in milliseconds of the forms that name none (long enough for a user's answer, e.g. the ETS import's
        /// password prompt).
        /// </summary>
        public const int DefaultTimeout = 30000;

        /// <summary>
        /// Collection replies are all accepted; there is no filter.
        /// </summary>
        public static Task<IEnumerable<T>> Run<T>(Action action, Action<EventHandler<IEnumerable<T>>> subscribeToEvent, Action<EventHandler<IEnumerable<T>>> unsubscribeToEvent, IEnumerable<T> defaultValue, int timeout)
        {
            return Run<IEnumerable<T>>(action, subscribeToEvent, x => true, unsubscribeToEvent, defaultValue, timeout);
        }

        public static Task<T> Run<T>(Action action, Action<EventHandler<T>> subscribeToEvent, Action<EventHandler<T>> unsubscribeToEvent, T defaultValue = default, int timeout = DefaultTimeout)
        {
            return Run(action, subscribeToEvent, x => true, unsubscribeToEvent, defaultValue, timeout);
        }

        /// <summary>
        /// Here a timeout gives default(T) after DefaultTimeout.
        /// </summary>
        public static Task<T> Run<T>(Action action, Action<EventHandler<T>> handlerSubscriberAction, Func<T, bool> handlerPredicate, Action<EventHandler<T>> handleUnsubscriber)
        {
            return Run(action, handlerSubscriberAction, handlerPredicate, handleUnsubscriber, default, DefaultTimeout);
        }

        public static Task<T> Run<T>(Action action, Action<EventHandler<T>> callBackSubscriber, Func<T, bool> responseFilter, Action<EventHandler<T>> callBackSubscriberRemover, int timeout = DefaultTimeout)
        {
            return Run(action, callBackSubscriber, responseFilter, callBackSubscriberRemover, default, timeout);
        }

        public static Task<T> Run<T>(Action action, Action<EventHandler<T>> subscribeToEvent, Func<T, bool> checkEvent, Action<EventHandler<T>> unsubscribeToEvent, T defaultValue, int timeout)
        {
            var tcs = new TaskCompletionSource<T>();
            EventHandler<T> handler = null;
            CancellationTokenSource timeoutCts = null;

            // Replies the filter rejects are ignored and the handler stays subscribed, waiting for
            // a later one.
            handler = (sender, value) =>
            {
                if (!checkEvent(value))
                {
                    return;
                }

                // Unhooking first keeps later events from reaching a handler whose task is already
                // done.
                unsubscribeToEvent(handler);
                if (timeoutCts != null)
                {
                    timeoutCts.Dispose();
                    timeoutCts = null;
                }
                // TrySetResult, since the timer may set the result as well; whichever comes second
                // is ignored.
                tcs.TrySetResult(value);
            };

            Task.Run(() =>
            {
                try
                {
                    // Subscribing before the action means a reply raised while the action is still
                    // running is caught.
                    subscribeToEvent(handler);
                    action();
                }
                catch (Exception ex)
                {
                    unsubscribeToEvent(handler);
                    tcs.TrySetException(ex);
                    return;
                }

                // The timer starts only after the action returns, so a slow action adds to the
                // wait. With timeout 30000 and an action taking 2000 ms, the default arrives about
                // 32000 ms after the call.
                timeoutCts = new CancellationTokenSource(timeout);
                timeoutCts.Token.Register(() =>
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
        /// Variant for a single callback with no filter. The unsubscribe takes no handler, and the
        /// timer simply calls the handler with the default value, so both outcomes go through the
        /// same path.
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
                try
                {
                    subscribeToEvent(handler);
                    action();
                }
                catch (Exception ex)
                {
                    unsubscribeToEvent();
                    tcs.TrySetException(ex);
                    return;
                }

                timeoutCts = new CancellationTokenSource(timeout);
                timeoutCts.Token.Register(() => handler(defaultValue));
            });

            return tcs.Task;
        }
    }
}
