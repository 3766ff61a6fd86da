/*
 * Counts the running operations of each (entity, operation name) pair from the provider's start
 * and end events, and reports an entity as InProgress while any of its pairs has a count above
 * zero. Each provider event updates the count under the lock and builds the outgoing event, with a
 * snapshot of every entity's state, inside that same lock. The event is then raised outside the
 * lock. The query methods take the same lock, so they never see the table half-way through an
 * update.
 */
using ControllerServiceModel.Datastore;

namespace ControllerService
{
    /// <summary>
    /// Pending operations of one controller, built from the start and end events of its provider.
    /// An entity stays pending while at least one of its operations runs.
    /// </summary>
    public class PendingOperationsDataStore : IPendingOperationDataStore
    {
        private readonly object _lock = new();
        /// <summary>
        /// A key is present only while its count is at least 1, so the queries test whether a key
        /// exists rather than reading counts.
        /// </summary>
        private readonly Dictionary<(ulong entityId, string name), int> _running = new();

        public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;

        public PendingOperationsDataStore(IPendingOperationProvider provider)
        {
            provider.PendingOperationStateChanged += OnPendingOperationStateChanged;
        }

        private static bool IsStarted(PendingOperationState state) =>
            state is PendingOperationState.Started or PendingOperationState.InProgress;

        private void OnPendingOperationStateChanged(object? sender, PendingOperationEvent e)
        {
            PendingOperationStateChangeEvent change;
            lock (_lock)
            {
                var key = (e.EntityId, e.Name);
                // An absent key leaves count at 0. Example: a count of 2 and an end event give 1,
                // while a count of 1 or 0 and an end event remove the key, so an unmatched end
                // never goes below zero.
                _running.TryGetValue(key, out var count);
                if (IsStarted(e.State))
                {
                    _running[key] = count + 1;
                }
                else if (count > 1)
                {
                    _running[key] = count - 1;
                }
                else
                {
                    _running.Remove(key);
                }
                // The forwarded change carries InProgress or None for the pair, not the provider's
                // raw state.
                var state = _running.ContainsKey(key) ? PendingOperationState.InProgress : PendingOperationState.None;
                change = new PendingOperationStateChangeEvent(GetPendingOperationStates(), new PendingOperationEvent(e.EntityId, e.Name, state));
            }
            // Raised after the lock is released, so slow handlers do not hold up other threads
            // waiting on the store.
            PendingOperationStateChanged?.Invoke(this, change);
        }

        public Dictionary<ulong, PendingOperationState> GetPendingOperationStates()
        {
            lock (_lock)
            {
                // Each entity is listed once however many operation names run on it, and entities
                // with nothing running are left out rather than listed as None.
                return _running.Keys.Select(k => k.entityId).Distinct().ToDictionary(id => id, _ => PendingOperationState.InProgress);
            }
        }

        public PendingOperationState GetPendingOperationState(ulong id)
        {
            lock (_lock)
            {
                return _running.Keys.Any(k => k.entityId == id) ? PendingOperationState.InProgress : PendingOperationState.None;
            }
        }
    }
}
