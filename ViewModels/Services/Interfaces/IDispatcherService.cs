/*
 * Contract for running work on the UI thread, whether queued, awaited or run directly, and for
 * checking which thread is current.
 */
using System;
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces;

public interface IDispatcherService
{
	void EnqueueOnUiThread(Action action);
	Task RunOnUiThreadAsync(Action action);
	Task RunOnUiThreadAsync(Func<Task> asyncAction);
	void RunOnUiThread(Action action);
	bool IsUiThread();
}
