namespace TaldaLor.Reporter.Helpers;

/// <summary>
/// A static class providing extension methods for the Task type.
/// </summary>
public static class TaskExtension
{
    /// <summary>
    /// Runs an asynchronous action and waits for a response or a timeout.
    /// </summary>
    /// <param name="action">The action to be executed.</param>
    /// <param name="subscribeToEvent">The action to subscribe to a corresponding event.</param>
    /// <param name="unsubscribeToEvent">The action to unsubscribe from a corresponding event.</param>
    /// <param name="defaultValue">The default value to be returned on timeout.</param>
    /// <param name="timeout">The responder timeout duration in milliseconds.</param>
    /// <returns>A task representing the asynchronous operation</returns>
    public static Task<IEnumerable<T>> Run<T>
	(
		Action action,
		Action<EventHandler<IEnumerable<T>>> subscribeToEvent,
		Action<EventHandler<IEnumerable<T>>> unsubscribeToEvent,
		IEnumerable<T> defaultValue,
		int timeout
	)
	{
		// Completed at most once: whichever of the event handler or the timeout callback runs
		// first sets the result, and the later TrySetResult call is ignored.
		var tcs = new TaskCompletionSource<IEnumerable<T>>();
		CancellationTokenSource? ct = null;
		EventHandler<IEnumerable<T>> handler = null!;

		// Runs on the thread pool, so the returned task comes back before the action runs and the
		// caller never blocks on it.
		_ = Task.Run(() =>
		{
			handler = (_, results) =>
			{
				// Detaches first so that a second raise of the event cannot try to complete the
				// task again.
				unsubscribeToEvent(handler);

				ct?.Dispose();
				ct = null;

				tcs.TrySetResult(results);
			};

			// Subscribes before the action runs, so a response raised during the action is not
			// missed.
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

			// The timeout starts only after the action returns, so the total wait is the action
			// time plus the timeout.
			ct = new CancellationTokenSource(timeout);
			// If the event already fired, the callback still runs on expiry, but TrySetResult then
			// has no effect.
			ct.Token.Register(() =>
			{
				unsubscribeToEvent(handler);
				
				ct?.Dispose();
				ct = null;

				tcs.TrySetResult(defaultValue);
			});
		});

		return tcs.Task;
	}

    /// <summary>
    /// Runs an asynchronous action and waits for a response or a timeout.
    /// </summary>
    /// <param name="action">The action to be executed.</param>
    /// <param name="subscribeToEvent">The action to subscribe to a corresponding event.</param>
    /// <param name="unsubscribeToEvent">The action to unsubscribe from a corresponding event.</param>
    /// <param name="defaultValue">The default value to be returned on timeout.</param>
    /// <param name="timeout">The responder timeout duration in milliseconds.</param>
    /// <returns>A task representing the asynchronous operation</returns>
    public static Task<T> Run<T>
	(
		Action action,
		Action<EventHandler<T>> subscribeToEvent,
		Action<EventHandler<T>> unsubscribeToEvent,
		T defaultValue,
		int timeout
	) => Run
	(
		action,
		subscribeToEvent,
		_ => true,
		unsubscribeToEvent,
		defaultValue,
		timeout
	);

    /// <summary>
    /// Runs an asynchronous action and waits for a response or a timeout.
    /// </summary>
    /// <param name="action">The action to be executed.</param>
    /// <param name="subscribeToEvent">The action to subscribe to a corresponding event.</param>
    /// <param name="checkEvent">The action to check an incoming event.</param>
    /// <param name="unsubscribeToEvent">The action to unsubscribe from a corresponding event.</param>
    /// <param name="defaultValue">The default value to be returned on timeout.</param>
    /// <param name="timeout">The responder timeout duration in milliseconds.</param>
    /// <returns>A task representing the asynchronous operation</returns>
    public static Task<T> Run<T>
	(
		Action action,
		Action<EventHandler<T>> subscribeToEvent,
		Func<T, bool> checkEvent,
		Action<EventHandler<T>> unsubscribeToEvent,
		T defaultValue,
		int timeout
	)
	{
		// Holds the filtering wrapper so the same delegate instance is both subscribed and later
		// unsubscribed.
		EventHandler<T> localHandler = null!;

		return Run
		(
			action,
			finishingAction =>
			{
				// Messages rejected by checkEvent are ignored, so the wait goes on until a
				// matching one arrives or the timeout expires.
				localHandler = (_, message) =>
				{
					if (checkEvent(message))
					{
						finishingAction(message);
					}
				};

				subscribeToEvent(localHandler);
			},
			() => unsubscribeToEvent(localHandler),
			defaultValue,
			timeout
		);
	}
	
    /// <summary>
    /// Runs an asynchronous action and waits for a response or a timeout.
    /// </summary>
    /// <param name="action">The action to be executed.</param>
    /// <param name="subscribeToEvent">The action to subscribe to a corresponding event.</param>
    /// <param name="unsubscribeToEvent">The action to unsubscribe from a corresponding event.</param>
    /// <param name="defaultValue">The default value to be returned on timeout.</param>
    /// <param name="timeout">The responder timeout duration in milliseconds.</param>
    /// <returns>A task representing the asynchronous operation</returns>
    public static Task<T> Run<T>
	(
		Action action,
		Action<Action<T>> subscribeToEvent,
		Action unsubscribeToEvent,
		T defaultValue,
		int timeout
	)
	{
		var tcs = new TaskCompletionSource<T>();
		CancellationTokenSource? ct = null;
		Action<T> handler = null!;

		_ = Task.Run(() =>
		{
			// Both a real response and the timeout go through this handler, so unsubscribe and
			// dispose always happen on the same path.
			handler = (results) =>
			{
				unsubscribeToEvent();

				ct?.Dispose();
				ct = null;

				tcs.TrySetResult(results);
			};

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

			ct = new CancellationTokenSource(timeout);
			ct.Token.Register(() => {
				// On expiry the timeout passes defaultValue into the normal handler, which
				// detaches and completes the task.
				handler(defaultValue);
			});
		});

		return tcs.Task;
	}
}
