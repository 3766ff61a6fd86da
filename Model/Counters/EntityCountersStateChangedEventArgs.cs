/*
 * Carries one counter-state change for an entity to EntityCountersStateChanged subscribers, with
 * all values fixed when constructed.
 */
using Model.Controller;

namespace Model.Counters;

public class EntityCountersStateChangedEventArgs : EventArgs
{
    public EntityCountersStateChangedEventArgs(EntityId entityId, ErrorType errorType, ErrorContext errorContext, ulong errorCount, bool isErrorSet, bool isErrorChanged)
    {
        EntityId = entityId;
        ErrorType = errorType;
        ErrorContext = errorContext;
        ErrorCount = errorCount;
        IsErrorSet = isErrorSet;
        IsErrorChanged = isErrorChanged;
    }

    public EntityId EntityId { get; }
    public ErrorType ErrorType { get; }
    public ErrorContext ErrorContext { get; }
    /// <summary>
    /// SinceConfirmed for entity errors, the number of streams in error for stream errors, and 0
    /// when raised by a confirmation.
    /// </summary>
    public ulong ErrorCount { get; }
    public bool IsErrorSet { get; }
    public bool IsErrorChanged { get; }
}
