using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.MessageCenter;

namespace ControllerService.MessageCenter
{
    /// <summary>
    /// Reports listener input streams whose connection is established while their media is not
    /// locked, and clears the report once the stream locks or the connection goes. A stream is
    /// locked when its media-locked counter is above its media-unlocked counter; a stream with
    /// neither counter is not judged.
    /// </summary>
    public class ListenerNotLockedService
    {
        private readonly IAvdeccConnectionsDataStore _connectionsDataStore;
        private readonly IAvdeccCountersDataStore _countersDataStore;
        private readonly Dictionary<(ulong entityId, ushort streamIndex), string> _notLockedStreams = new();
        private readonly object _lock = new();

        public event EventHandler<MessageCenterLog>? ListenerNotLockedStateChanged;

        public ListenerNotLockedService(IAvdeccConnectionsDataStore connectionsDataStore, IAvdeccEntitiesDataStore entitiesDataStore, IAvdeccCountersDataStore countersDataStore)
        {
            _connectionsDataStore = connectionsDataStore;
            _countersDataStore = countersDataStore;
            _connectionsDataStore.AvdeccConnected += OnConnectionChanged;
            _connectionsDataStore.AvdeccConnectionUpdated += OnConnectionChanged;
            _connectionsDataStore.AvdeccDisconnected += OnConnectionChanged;
            // Only the lock counters decide; the frame counters change on almost every report.
            _countersDataStore.InputStreamCountersChanged += (s, e) =>
            {
                if (e.ChangedCounters.Contains(StreamInputCountersType.MediaLocked) || e.ChangedCounters.Contains(StreamInputCountersType.MediaUnlocked))
                    Evaluate(e.EntityId, e.StreamIndex);
            };
            entitiesDataStore.EntityOffline += OnEntityOffline;
        }

        private void OnConnectionChanged(object? sender, IAvdeccConnection connection)
        {
            Evaluate(connection.ListenerEntityId, connection.ListenerStreamIndex);
        }

        /// <summary>
        /// The message center drops the remembered logs of an offline entity, so its streams are
        /// forgotten here without a clear log.
        /// </summary>
        private void OnEntityOffline(object? sender, EntityOfflineEventArgs e)
        {
            lock (_lock)
            {
                foreach (var key in _notLockedStreams.Keys.Where(k => k.entityId == e.EntityId).ToList())
                {
                    _notLockedStreams.Remove(key);
                }
            }
        }

        private bool? IsLocked(ulong entityId, ushort streamIndex)
        {
            if (!_countersDataStore.GetInputStreamCountersForEntity(entityId).TryGetValue(streamIndex, out var counters))
            {
                return null;
            }
            var hasLocked = counters.TryGetValue(StreamInputCountersType.MediaLocked, out var locked);
            var hasUnlocked = counters.TryGetValue(StreamInputCountersType.MediaUnlocked, out var unlocked);
            if (!hasLocked && !hasUnlocked)
            {
                return null;
            }
            return locked > unlocked;
        }

        private void Evaluate(ulong entityId, ushort streamIndex)
        {
            var connection = _connectionsDataStore.GetConnection(entityId, streamIndex);
            var notLocked = connection is not null
                && connection.Status == IAvdeccConnection.AvdeccConnectionStatus.Established
                && IsLocked(entityId, streamIndex) == false;

            MessageCenterLog? log = null;
            lock (_lock)
            {
                var key = (entityId, streamIndex);
                if (notLocked && !_notLockedStreams.ContainsKey(key))
                {
                    var streamKey = $"{entityId}_{streamIndex}_{connection!.TalkerEntityId}_{connection.TalkerStreamIndex}";
                    _notLockedStreams[key] = streamKey;
                    log = new StreamInputNotLockedSetLog(entityId, streamIndex, streamKey);
                }
                else if (!notLocked && _notLockedStreams.Remove(key, out var streamKey))
                {
                    log = new StreamInputNotLockedClearedLog(entityId, streamIndex, streamKey);
                }
            }

            if (log is not null)
            {
                ListenerNotLockedStateChanged?.Invoke(this, log);
            }
        }
    }
}
