// Stand-in for the "WeakEvent" NuGet package (WeakEventSource<TEventArgs>), which is not served here.
// Only the members the model calls: Subscribe, Unsubscribe, Raise. A subscriber is held through a weak
// reference: a handler lives as long as its target object does, so subscribing does not keep the
// target alive, and handlers of collected targets are dropped. Static handlers are held strongly.
using System.Runtime.CompilerServices;

namespace WeakEvent;

public class WeakEventSource<TEventArgs>
{
    private readonly object _lock = new();
    private readonly List<WeakReference<EventHandler<TEventArgs>>> _handlers = new();
    private readonly ConditionalWeakTable<object, List<EventHandler<TEventArgs>>> _keepAlive = new();
    private static readonly object _staticTarget = new();

    public void Subscribe(EventHandler<TEventArgs>? handler)
    {
        if (handler == null)
            return;

        lock (_lock)
        {
            foreach (var single in handler.GetInvocationList().Cast<EventHandler<TEventArgs>>())
            {
                // The delegate is kept alive by its target only, so it goes away with the target.
                _keepAlive.GetOrCreateValue(single.Target ?? _staticTarget).Add(single);
                _handlers.Add(new WeakReference<EventHandler<TEventArgs>>(single));
            }
        }
    }

    public void Unsubscribe(EventHandler<TEventArgs>? handler)
    {
        if (handler == null)
            return;

        lock (_lock)
        {
            foreach (var single in handler.GetInvocationList().Cast<EventHandler<TEventArgs>>())
            {
                var index = _handlers.FindLastIndex(w => w.TryGetTarget(out var h) && h.Equals(single));
                if (index < 0)
                    continue;

                _handlers[index].TryGetTarget(out var stored);
                _handlers.RemoveAt(index);
                if (_keepAlive.TryGetValue(single.Target ?? _staticTarget, out var alive))
                    alive.Remove(stored!);
            }
        }
    }

    public void Raise(object? sender, TEventArgs args)
    {
        var toCall = new List<EventHandler<TEventArgs>>();
        lock (_lock)
        {
            _handlers.RemoveAll(w => !w.TryGetTarget(out _));
            foreach (var weak in _handlers)
            {
                if (weak.TryGetTarget(out var handler))
                    toCall.Add(handler);
            }
        }

        foreach (var handler in toCall)
            handler(sender, args);
    }
}
