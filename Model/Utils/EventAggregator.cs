namespace Model.Utils;

/// <summary>
/// Collects events and hands them on in batches: the first event of a batch opens a short window,
/// and at its end every event consumed meanwhile is raised at once through Aggregated, in the
/// order consumed. FlushAsync hands on the pending events without waiting for the window.
/// Batches are raised one at a time on a thread-pool thread.
/// </summary>
public class EventAggregator<TEventArgs> : IEventAggregatorTestHelper
{
    private static readonly TimeSpan _window = TimeSpan.FromMilliseconds(100);

    private readonly object _lock = new();
    private readonly object _raiseLock = new();
    private List<TEventArgs> _pending = new();
    private bool _windowOpen;
    private int _running;
    private Task _lastTask = Task.CompletedTask;

    public event EventHandler<AggregatedEventArgs<TEventArgs>>? Aggregated;

    public void Consume(TEventArgs eventArgs)
    {
        lock (_lock)
        {
            _pending.Add(eventArgs);
            if (_windowOpen)
                return;

            _windowOpen = true;
            _running++;
            _lastTask = Task.Run(async () =>
            {
                try
                {
                    await Task.Delay(_window);
                    Raise();
                }
                finally
                {
                    lock (_lock) _running--;
                }
            });
        }
    }

    public Task FlushAsync()
    {
        lock (_lock)
        {
            _running++;
            _lastTask = Task.Run(() =>
            {
                try
                {
                    Raise();
                }
                finally
                {
                    lock (_lock) _running--;
                }
            });
            return _lastTask;
        }
    }

    /// <summary>
    /// Completes once no event is pending and no batch is being raised.
    /// </summary>
    public async Task GetProcessingLoopWaitingTask(CancellationToken token = default)
    {
        while (true)
        {
            Task last;
            lock (_lock)
            {
                if (_pending.Count == 0 && _running == 0)
                    return;
                last = _lastTask;
            }

            await last.WaitAsync(token);
            await Task.Yield();
        }
    }

    private void Raise()
    {
        lock (_raiseLock)
        {
            List<TEventArgs> batch;
            lock (_lock)
            {
                batch = _pending;
                _pending = new List<TEventArgs>();
                _windowOpen = false;
            }

            if (batch.Count > 0)
                Aggregated?.Invoke(this, new AggregatedEventArgs<TEventArgs>(batch));
        }
    }
}
