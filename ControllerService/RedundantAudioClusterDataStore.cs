/*
 * Combines two audio cluster stores into one store behind the same interface, with the primary in
 * slot 0 and the secondary in slot 1. Name and cluster lookups ask the slots in order and return
 * the first non-empty or non-null answer, so the primary wins when both stores hold data. The
 * entity id query instead merges the ids from both stores. Name change events from either store
 * are re-raised with this object as sender, but a secondary event is dropped when the primary
 * already has a cluster at that global index. A slot's store can be replaced at run time, and its
 * event subscriptions move with it.
 */
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService
{
    class RedundantAudioClusterDataStore : IAudioClusterDataStore
    {
        /// <summary>
        /// Always holds exactly two entries: index 0 is the primary and index 1 the secondary. Both
        /// the lookup priority and the event filtering depend on this order.
        /// </summary>
        private readonly IAudioClusterDataStore[] _dataStores;
        public event EventHandler<AudioChannelNameChangedEvent>? InputAudioChannelNameChanged;
        public event EventHandler<AudioChannelNameChangedEvent>? OutputAudioChannelNameChanged;

        public RedundantAudioClusterDataStore(IAudioClusterDataStore primary, IAudioClusterDataStore secondary)
        {
            _dataStores = new IAudioClusterDataStore[] { primary, secondary };

            foreach (IAudioClusterDataStore dataStore in _dataStores)
            {
                SubscribeToDatastore(dataStore);
            }
        }

        /// <summary>
        /// An input name change from the primary always passes. One from the secondary passes only
        /// if the primary's input list for that entity has no item with the event's index. For
        /// example, a secondary event for index 3 is dropped when the primary lists GlobalIndex 3,
        /// so the primary's name stays the one reported.
        /// </summary>
        private void OnInputAudioChannelNameChanged(object? sender, AudioChannelNameChangedEvent e)
        {
            if (sender == _dataStores[0])
            {
                InputAudioChannelNameChanged?.Invoke(this, e);
            }
            else
            {
                AudioClusterDynamic? foundInPrimary = _dataStores[0]
                    .GetInputAudioClusterNames(e.EntityId)
                    .Find(item => item.GlobalIndex == e.Index);

                if (foundInPrimary == null)
                {
                    InputAudioChannelNameChanged?.Invoke(this, e);
                }
            }

        }


        /// <summary>
        /// Applies the same rule as the input handler, checked against the primary's output
        /// clusters.
        /// </summary>
        private void OnOutputAudioChannelNameChanged(object? sender, AudioChannelNameChangedEvent e)
        {
            if (sender == _dataStores[0])
            {
                OutputAudioChannelNameChanged?.Invoke(this, e);
            }
            else
            {
                AudioClusterDynamic? foundInPrimary = _dataStores[0]
                    .GetOutputAudioClusterNames(e.EntityId)
                    .Find(item => item.GlobalIndex == e.Index);

                if (foundInPrimary == null)
                {
                    OutputAudioChannelNameChanged?.Invoke(this, e);
                }
            }
        }

        /// <summary>
        /// Returns the first non-empty list without merging the two stores. If both stores are
        /// empty, the secondary's empty list is what gets returned.
        /// </summary>
        public List<AudioClusterDynamic> GetInputAudioClusterNames(ulong entityId)
        {
            List<AudioClusterDynamic> clusters = new();

            foreach (IAudioClusterDataStore dataStore in _dataStores)
            {
                clusters = dataStore.GetInputAudioClusterNames(entityId);
                if (clusters.Count > 0)
                {
                    break;
                }
            }

            return clusters;
        }

        /// <summary>
        /// Uses the same first-non-empty rule for output clusters.
        /// </summary>
        public List<AudioClusterDynamic> GetOutputAudioClusterNames(ulong entityId)
        {
            List<AudioClusterDynamic> clusters = new();

            foreach (IAudioClusterDataStore dataStore in _dataStores)
            {
                clusters = dataStore.GetOutputAudioClusterNames(entityId);
                if (clusters.Count > 0)
                {
                    break;
                }
            }

            return clusters;
        }

        /// <summary>
        /// An interfaceId of 0 replaces the primary and 1 the secondary; any other value throws
        /// IndexOutOfRangeException at the array access. The old store is unsubscribed first, so
        /// its later events no longer reach this object.
        /// </summary>
        internal void SetAudioClusterDataStore(int interfaceId, IAudioClusterDataStore audioClusterDataStore)
        {
            IAudioClusterDataStore currentAudioClusterDataStore = _dataStores[interfaceId];
            UnsubscribeFromDatastore(currentAudioClusterDataStore);
            _dataStores[interfaceId] = audioClusterDataStore;
            SubscribeToDatastore(audioClusterDataStore);
        }

        private void SubscribeToDatastore(IAudioClusterDataStore dataStore)
        {
            dataStore.OutputAudioChannelNameChanged += OnOutputAudioChannelNameChanged;
            dataStore.InputAudioChannelNameChanged += OnInputAudioChannelNameChanged;
        }

        private void UnsubscribeFromDatastore(IAudioClusterDataStore dataStore)
        {
            dataStore.OutputAudioChannelNameChanged -= OnOutputAudioChannelNameChanged;
            dataStore.InputAudioChannelNameChanged -= OnInputAudioChannelNameChanged;
        }

        /// <summary>
        /// Returns the primary's match if it has one, then the secondary's, and null only when
        /// neither store has a match.
        /// </summary>
        public AudioClusterDynamic? GetInputAudioClusterByGlobalIndex(UInt64 entityId, UInt32 globalIndex)
        {
            foreach (IAudioClusterDataStore cluster in _dataStores)
            {
                AudioClusterDynamic? clusterNames = cluster.GetInputAudioClusterByGlobalIndex(entityId, globalIndex);
                if (clusterNames != null)
                {
                    return clusterNames;
                }
            }
            return null;
        }

        public AudioClusterDynamic? GetOutputAudioClusterByGlobalIndex(UInt64 entityId, UInt32 globalIndex)
        {
            foreach (IAudioClusterDataStore cluster in _dataStores)
            {
                AudioClusterDynamic? clusterNames = cluster.GetOutputAudioClusterByGlobalIndex(entityId, globalIndex);
                if (clusterNames != null)
                {
                    return clusterNames;
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike the name lookups, this merges ids from both stores, and the set holds an id found
        /// in both only once.
        /// </summary>
        public IEnumerable<ulong> GetEntityIds()
        {
            HashSet<ulong> allEntityIds = new HashSet<ulong>();
            foreach (IAudioClusterDataStore dataStore in _dataStores)
            {
                allEntityIds.UnionWith(dataStore.GetEntityIds());
            }
            return allEntityIds;
        }
    }
}
