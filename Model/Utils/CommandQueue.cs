/*
 * Runs queued actions one at a time, in enqueue order, on a background task that exists only while
 * the queue has work.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Sentry;

namespace Model.Utils;

/// <summary>
/// A queue of action that run synchronously one after the other.
/// </summary>
public class CommandQueue : ICommandQueue
{
	private readonly ConcurrentQueue<Action> _actions = new();
	private readonly object _lock = new();

	private Task? _workerTask;

	public void Run(Action action)
	{
		_actions.Enqueue(action);
		TryToRunNextTask();
	}

	public void ClearPendingActions()
	{
		_actions.Clear();
	}

	private void TryToRunNextTask()
	{
		lock (_lock)
		{
			// A worker starts only if none exists. The worker clears _workerTask under this same
			// lock when it finds the queue empty, so an action enqueued at that moment is either
			// picked up by the running worker or starts a new one.
			_workerTask ??= Task.Run(() =>
			{
				while (true)
				{
					Action? a = null;
					lock (_lock)
					{
						if (!_actions.TryDequeue(out a))
						{
							_workerTask = null;
							break;
						}
					}

					try
					{
						a.Invoke();
					}
					catch (Exception exception)
					{
						SentrySdk.CaptureException(exception);
					}
				}
			});
		}
	}
}
