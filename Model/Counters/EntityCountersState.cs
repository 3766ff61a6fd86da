/*
 * Tracks error counters for one entity and raises an event when their state changes. Entity-level
 * errors (the two AECP types) are kept in one dictionary keyed by error type and context.
 * Input-stream errors are kept in one such dictionary per stream index. Counter snapshots come in
 * through EntityCountersChanged and InputStreamCountersChanged, are mapped to ErrorType and handed
 * to CounterState, and the Confirm methods acknowledge errors; both paths raise
 * EntityCountersStateChanged. Stream updates call GetErrorNumber before and after a change, so the
 * queries and the update logic share the same dictionaries.
 */
using Communication.Dto.Counters;
using Model.Controller;

namespace Model.Counters;

public class EntityCountersState
{
    /// <summary>
    /// Raised for counter updates and confirmations; ErrorCount means different things on the
    /// entity path and the stream path.
    /// </summary>
    public event EventHandler<EntityCountersStateChangedEventArgs>? EntityCountersStateChanged;

    private readonly EntityId _entityId;

    /// <summary>
    /// Outer key is the stream index; each stream has its own counters per error type and context,
    /// created on the first update for that stream.
    /// </summary>
    private readonly Dictionary<ushort, Dictionary<ErrorTypeAndContext, CounterState>> _inputStreamsCounters = [];
    private readonly Dictionary<ErrorTypeAndContext, CounterState> _entityCounters = [];

    public EntityCountersState(EntityId entityId)
    {
        _entityId = entityId;
    }

    public void ConfirmErrorState(ErrorType errorType, ErrorContext errorContext)
    {
        var key = new ErrorTypeAndContext(errorType, errorContext);
        var changed = false;

        // Entity errors live in one place, but a stream error with the same key may exist in
        // several streams, so each of them is confirmed.
        if (IsEntityError(errorType))
        {
            if (_entityCounters.TryGetValue(key, out var countersState))
            {
                changed |= countersState.Confirm();
            }
        }
        else
        {
            foreach (var streamState in _inputStreamsCounters.Values)
            {
                if (streamState.TryGetValue(key, out var counterState))
                {
                    changed |= counterState.Confirm();
                }
            }
        }
        
        if (changed)
        {
            // A single event is raised even when several streams were confirmed; the count is 0
            // and the error flag is cleared.
            EntityCountersStateChanged?.Invoke(this, new EntityCountersStateChangedEventArgs(_entityId, errorType, errorContext, 0, false, true));
        }
    }

    public void ConfirmErrorStateInAllContexts(ErrorType type)
    {
        // A set, so a context confirmed in several streams still produces only one event.
        var changedContexts = new HashSet<ErrorContext>();
        
        if (IsEntityError(type))
        {
            ConfirmErrorStateImpl(_entityCounters, type, changedContexts);
        }
        else
        {
            foreach (var streamState in _inputStreamsCounters.Values)
            {
                ConfirmErrorStateImpl(streamState, type, changedContexts);
            }
        }
        
        foreach (var context in changedContexts)
        {
            EntityCountersStateChanged?.Invoke(this, new EntityCountersStateChangedEventArgs(_entityId, type, context, 0, false, true));
        }
    }


    private void ConfirmErrorStateImpl(Dictionary<ErrorTypeAndContext, CounterState> dict, ErrorType type, HashSet<ErrorContext> output)
    {
        // Confirm is called on each counter of this type, whatever its context, and only contexts
        // whose Confirm returned true are recorded.
        foreach (var (key, counter) in dict.Where(kvp => kvp.Key.Type == type))
        {
            if (counter.Confirm())
            {
                output.Add(key.Context);
            }
        }
    }

    public void EntityCountersChanged(Dictionary<EntityCountersType, ulong> counters, ErrorContext errorContext)
    {
        foreach (var (counterType, count) in counters)
        {
            // MapType throws NotSupportedException for an unmapped type, and entries handled
            // before that point stay applied.
            UpdateEntityCounterState(_entityCounters, MapType(counterType), errorContext, count);
        }
    }
    
    public ulong GetErrorNumber(ErrorType errorType, ErrorContext errorContext)
    {
        var key = new ErrorTypeAndContext(errorType, errorContext);
        if (IsEntityError(errorType))
        {
            if (_entityCounters.TryGetValue(key, out var counterState))
            {
                return counterState.SinceConfirmed;
            }
            return 0;
        }
        
        // For stream errors this counts streams, not errors: with three streams of which two have
        // HasError set for this key, the result is 2.
        return (ulong)_inputStreamsCounters.Values.Count(state => state.TryGetValue(key, out var counter) && counter.HasError);
    }

    public bool HasAnyError() => _entityCounters.Values.Any(c => c.HasError) ||
                                 _inputStreamsCounters.Values.SelectMany(d => d.Values).Any(c => c.HasError);
    
    public bool HasError(ErrorType errorType) =>
        IsEntityError(errorType)
            ? _entityCounters.Any(kvp => kvp.Key.Type == errorType && kvp.Value.HasError)
            : _inputStreamsCounters.Values.Any(state => state.Any(kvp => kvp.Key.Type == errorType && kvp.Value.HasError));
    
    public bool HasError(ErrorType errorType, ErrorContext errorContext)
    {
        var key = new ErrorTypeAndContext(errorType, errorContext);
        if (IsEntityError(errorType))
        {
            return _entityCounters.TryGetValue(key, out var counter) && counter.HasError;
        }
        
        return _inputStreamsCounters.Values.Any(state => state.TryGetValue(key, out var counter) && counter.HasError);
    }
    
    public void InputStreamCountersChanged(ushort streamIndex, ErrorContext errorContext, Dictionary<InputStreamCountersType, uint> counters)
    {
        if (!_inputStreamsCounters.TryGetValue(streamIndex, out var countersState))
        {
            // The stream's dictionary is created even when the counters argument is empty.
            countersState = [];
            _inputStreamsCounters[streamIndex] = countersState;
        }
        
        foreach (var (counterType, count) in counters)
        {
            UpdateStreamCounterState(countersState, MapType(counterType), errorContext, count);
        }
    }

    private void UpdateEntityCounterState(Dictionary<ErrorTypeAndContext, CounterState> countersState, ErrorType errorType, ErrorContext errorContext, ulong value)
    {
        var key = new ErrorTypeAndContext(errorType, errorContext);
        if (!countersState.TryGetValue(key, out var counterState))
        {
            // The first value seen becomes the starting point, and no event is raised for it.
            counterState = new CounterState(value);
            countersState[key] = counterState;
            return;
        }

        // Captured before SetCurrent so the comparison uses the previous value.
        var initial = counterState.Current == value;
        var changed = counterState.SetCurrent(value);

        // For entity errors, no new event needs to be fired on setting the same value
        if (changed || !initial)
        {
            EntityCountersStateChanged?.Invoke(this, new EntityCountersStateChangedEventArgs(_entityId, errorType, errorContext, counterState.SinceConfirmed, counterState.HasError, changed));
        }
    }

    private void UpdateStreamCounterState(Dictionary<ErrorTypeAndContext, CounterState> countersState, ErrorType errorType, ErrorContext errorContext, ulong value)
    {
        var key = new ErrorTypeAndContext(errorType, errorContext);
        if (!countersState.TryGetValue(key, out var counterState))
        {
            counterState = new CounterState(value);
            countersState[key] = counterState;
            return;
        }

        // Number of streams in error for this key before the update, used below to detect a change
        // between none and some.
        var secondInitial = GetErrorNumber(errorType, errorContext);
        
        var changed = counterState.SetCurrent(value);
        if (changed)
        {
            var secondCount = GetErrorNumber(errorType, errorContext);
            // For example, going from 0 to 1 streams in error gives true, and going from 2 to 3
            // gives false.
            changed = secondInitial == 0 || secondCount == 0; // only count number of errors changes to true <-> false
            EntityCountersStateChanged?.Invoke(this, new EntityCountersStateChangedEventArgs(_entityId, errorType, errorContext, secondCount, counterState.HasError, changed));
        }
    }

    /// <summary>
    /// Every other ErrorType is handled as a per-stream error.
    /// </summary>
    private bool IsEntityError(ErrorType errorType) 
        => errorType is ErrorType.AecpTimeout or ErrorType.AecpRetry;
    
    private ErrorType MapType(EntityCountersType entityType) => entityType switch
    {
        EntityCountersType.AecpTimeout => ErrorType.AecpTimeout,
        EntityCountersType.AecpUnexpectedResponse => ErrorType.AecpRetry,
        _ => throw new NotSupportedException($"Unknown type {entityType} to convert to {typeof(ErrorType)}")
    };
    
    private ErrorType MapType(InputStreamCountersType counterType) => counterType switch
    {
        InputStreamCountersType.MediaLocked => ErrorType.InputStreamInterrupted,
        InputStreamCountersType.SeqNumMismatch => ErrorType.InputStreamSeqNumMismatch,
        InputStreamCountersType.UnsupportedFormat => ErrorType.InputStreamUnsupportedFormat,
        InputStreamCountersType.EarlyTimestamp => ErrorType.InputStreamEarlyTimestamp,
        InputStreamCountersType.LateTimestamp => ErrorType.InputStreamLateTimestamp,
        _ => throw new NotSupportedException($"Unknown type {counterType} to convert to {typeof(ErrorType)}")
    };

    /// <summary>
    /// Record struct gives value equality, so two keys built from the same type and context find
    /// the same dictionary entry.
    /// </summary>
    private readonly record struct ErrorTypeAndContext(ErrorType Type, ErrorContext Context);
}
