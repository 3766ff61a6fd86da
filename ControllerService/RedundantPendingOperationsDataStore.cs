/*
 * Merges the pending-operation states of several controller stores with the redundant controller's
 * own. Each of their change events is forwarded as this store's event, with the merged map
 * recomputed at that moment. The IsPending flag adds an InProgress entry for entity 0 on top of
 * the merged result. The store list is kept as passed, not copied, and SetDataStore swaps one
 * entry and moves the subscription with it.
 */
using ControllerServiceModel.Datastore;

namespace ControllerService
{
    /// <summary>
    /// Joins the pending operations of every controller with those the redundant controller tracks
    /// itself. IsPending adds a simulated operation on entity 0, the whole system.
    /// </summary>
    public class RedundantPendingOperationsDataStore : IPendingOperationDataStore, IManualPendigOperationDataStore
    {
        private const string _simulatedOperationName = "simulated";
        private readonly List<IPendingOperationDataStore> _dataStores;
        private readonly RedundantAvdeccEntitiesController _controller;
        /// <summary>
        /// Backing field of IsPending, read by both query methods, so toggling it changes their
        /// answer for entity 0.
        /// </summary>
        private bool _isPending;

        public event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;

        public RedundantPendingOperationsDataStore(List<IPendingOperationDataStore> dataStores, RedundantAvdeccEntitiesController controller)
        {
            _dataStores = dataStores;
            _controller = controller;
            foreach (var dataStore in _dataStores)
            {
                dataStore.PendingOperationStateChanged += OnPendingOperationStateChanged;
            }
            _controller.PendingOperationStateChanged += OnPendingOperationStateChanged;
        }

        public bool IsPending
        {
            get => _isPending;
            set
            {
                // Setting the value it already has raises no event.
                if (_isPending == value)
                {
                    return;
                }
                _isPending = value;
                var state = value ? PendingOperationState.InProgress : PendingOperationState.None;
                // The field is set before the snapshot is built, so the snapshot already includes
                // or omits entity 0 according to the new value.
                PendingOperationStateChanged?.Invoke(this, new PendingOperationStateChangeEvent(GetPendingOperationStates(), new PendingOperationEvent(0, _simulatedOperationName, state)));
            }
        }

        /// <summary>
        /// Replaces the store of one controller, when that controller is replaced.
        /// </summary>
        internal void SetDataStore(int index, IPendingOperationDataStore dataStore)
        {
            // Unsubscribing first stops the old store's later events from being forwarded, and an
            // index outside the list throws before anything changes.
            _dataStores[index].PendingOperationStateChanged -= OnPendingOperationStateChanged;
            _dataStores[index] = dataStore;
            dataStore.PendingOperationStateChanged += OnPendingOperationStateChanged;
        }

        private void OnPendingOperationStateChanged(object? sender, PendingOperationStateChangeEvent e)
        {
            // The sender's change is passed on as is, but the state map is rebuilt across all
            // stores instead of reusing the sender's map.
            PendingOperationStateChanged?.Invoke(this, new PendingOperationStateChangeEvent(GetPendingOperationStates(), e.Change));
        }

        public Dictionary<ulong, PendingOperationState> GetPendingOperationStates()
        {
            var result = new Dictionary<ulong, PendingOperationState>();
            // The controller's own map is merged last, after every store's map.
            foreach (var states in _dataStores.Select(d => d.GetPendingOperationStates()).Append(_controller.GetPendingOperationStates()))
            {
                foreach (var (id, state) in states)
                {
                    // InProgress wins: once an id is InProgress, later maps cannot overwrite it,
                    // while any other state is replaced by the next map's value. Example: a store
                    // gives None for entity 5 and the controller gives InProgress, so the result
                    // is InProgress.
                    if (!result.TryGetValue(id, out var known) || known != PendingOperationState.InProgress)
                    {
                        result[id] = state;
                    }
                }
            }
            if (_isPending)
            {
                // Applied after merging, so it overrides whatever the stores reported for entity
                // 0.
                result[0] = PendingOperationState.InProgress;
            }
            return result;
        }

        public PendingOperationState GetPendingOperationState(ulong id)
        {
            // The checks short-circuit in this order, and no merged map is built for a
            // single-entity query.
            if ((_isPending && id == 0)
                || _controller.GetPendingOperationState(id) == PendingOperationState.InProgress
                || _dataStores.Any(d => d.GetPendingOperationState(id) == PendingOperationState.InProgress))
            {
                return PendingOperationState.InProgress;
            }
            return PendingOperationState.None;
        }
    }
}
