/*
 * Keeps error counters per entity, error type and context, and reports how many entities have a
 * given error, optionally narrowed by one or two contexts. Callers can confirm errors singly, by
 * type or all at once, and ErrorForEntityChanged signals changes.
 */
namespace Model.Counters;

public interface IErrorCountersService : IStartableService
{
    event EventHandler<ErrorForEntityChangedEventArgs>? ErrorForEntityChanged;

    ulong GetErrorCounterForEntity(EntityId entityId, ErrorType errorType, ErrorContext errorContext);
    int GetNumberOfEntitiesWithError(ErrorType errorType);
    int GetNumberOfEntitiesWithError(ErrorType errorType, ErrorContext errorContext);
    int GetNumberOfEntitiesWithError(ErrorType errorType, ErrorContext errorContext, ErrorContext altErrorContext);
    
    void ConfirmError(EntityId entityId, ErrorType errorType, ErrorContext errorContext);
    void ConfirmErrorType(ErrorType errorType, ErrorContext errorContext);
    void ConfirmAllErrors();
    bool HasAnyError();
}
