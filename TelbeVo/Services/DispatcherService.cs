/*
 * Wraps Avalonia's UI-thread dispatcher. EnqueueOnUiThread posts without waiting, the
 * RunOnUiThreadAsync overloads return tasks that complete when the work finishes on the UI thread,
 * and RunOnUiThread blocks the caller.
 */
using ViewModels.Services.Interfaces;

namespace TelbeVo.Services;

public class DispatcherService : IDispatcherService
{
    public void EnqueueOnUiThread(Action action) => Avalonia.Threading.Dispatcher.UIThread.Post(action);

    public Task RunOnUiThreadAsync(Action action) =>
        Avalonia.Threading.Dispatcher.UIThread.InvokeAsync(action).GetTask();

    public Task RunOnUiThreadAsync(Func<Task> asyncAction) =>
        Avalonia.Threading.Dispatcher.UIThread.InvokeAsync(asyncAction);

    /// <summary>
    /// Runs inline when already on the UI thread. Otherwise it blocks until the dispatcher has run
    /// the action.
    /// </summary>
    public void RunOnUiThread(Action action)
    {
        if (IsUiThread())
        {
            action();
        }
        else
        {
            Avalonia.Threading.Dispatcher.UIThread.Invoke(action);
        }
    }

    public bool IsUiThread() => Avalonia.Threading.Dispatcher.UIThread.CheckAccess();
}
