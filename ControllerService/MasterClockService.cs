/*
 * Every discovered, offline or updated entity triggers a full recomputation over all discovered
 * entities, grouped by system ID. For each system, the distinct clock references are counted, and
 * each entity's ClockDomainState is rewritten from its own reference and that count. A per-system
 * error flag is then compared with the last one seen, and only flag transitions are collected
 * under the lock and raised as MultipleDomainsErrorStateChanged afterwards.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;

namespace ControllerService
{
    /// <summary>
    /// Carries one system's move into or out of the multiple-domains state, with the display name
    /// used for it.
    /// </summary>
    public class MultipleDomainsErrorStateChangedEventArgs : EventArgs
    {
        public MultipleDomainsErrorStateChangedEventArgs(bool hasError, ulong systemId, string systemName)
        {
            HasError = hasError;
            SystemId = systemId;
            SystemName = systemName;
        }

        public bool HasError { get; }
        public ulong SystemId { get; }
        public string SystemName { get; }
    }

    /// <summary>
    /// Works out the clock domains of each system from the media clock reference of the entities'
    /// first clock domain, sets each entity's clock domain state, and reports a system that holds
    /// more than one clock domain. An entity without a known media clock reference that runs on an
    /// internal or external clock source is the reference of its own domain.
    /// </summary>
    public class MasterClockService
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly RedundantAvdeccEntitiesController _controller;
        private readonly SystemIdController _systemIdController;
        /// <summary>
        /// Holds the last reported error flag per system; a system absent here counts as having no
        /// error.
        /// </summary>
        private readonly Dictionary<ulong, bool> _systemsWithError = new();
        /// <summary>
        /// Names are remembered when a flag changes, so a clear can still be named after the
        /// system's entities are gone.
        /// </summary>
        private readonly Dictionary<ulong, string> _systemNames = new();
        private readonly object _lock = new();

        public event EventHandler<MultipleDomainsErrorStateChangedEventArgs>? MultipleDomainsErrorStateChanged;

        public MasterClockService(RedundantAvdeccEntitiesController controller, SystemIdController systemIdController)
        {
            _controller = controller;
            _systemIdController = systemIdController;
            _controller.EntityDiscovered += (s, e) => Update();
            _controller.EntityOffline += (s, e) => Update();
            _controller.EntityUpdated += (s, e) =>
            {
                // ClockDomainState is the property Update itself writes, so changes to it alone do
                // not start another pass.
                if (e.PropertyName != nameof(IAvdeccEntity.ClockDomainState))
                {
                    Update();
                }
            };
        }

        private static bool IsValidReference(ulong entityId) => entityId != 0 && entityId != ulong.MaxValue;

        /// <summary>
        /// Entities with an unsupported or unset system ID all fall into system 0.
        /// </summary>
        private static ulong SystemOf(IAvdeccEntity entity) =>
            entity.SystemId.IsSupported && entity.SystemId.SystemId is ulong id ? id : 0;

        private static ulong? ReferenceOf(IAvdeccEntity entity)
        {
            var clockDomain = entity.ClockDomains.FirstOrDefault();
            if (clockDomain is null)
            {
                return null;
            }
            if (IsValidReference(clockDomain.MediaClockReference))
            {
                return clockDomain.MediaClockReference;
            }
            // Without a valid reference, an entity whose selected source is kept when selecting as
            // master leads its own domain; otherwise it counts as having no reference.
            return clockDomain.SelectedClockSource?.KeepWhenSelectingAsMaster == true ? entity.EntityId : null;
        }

        private void Update()
        {
            var notifications = new List<MultipleDomainsErrorStateChangedEventArgs>();
            lock (_lock)
            {
                var entities = _controller.GetDiscoveredAvdeccEntities();
                var systems = _systemIdController.Systems;
                foreach (var system in entities.GroupBy(SystemOf))
                {
                    // Example: A and B report reference X, C has no valid reference but a kept
                    // internal source, and D has no clock domain. The references are then {A: X,
                    // B: X, C: C, D: null}, giving two domains.
                    var references = system.ToDictionary(e => e.EntityId, ReferenceOf);
                    var domainsCount = references.Values.Where(r => r is not null).Distinct().Count();
                    foreach (var entity in system)
                    {
                        _controller.UpdateClockDomainState(entity, BuildState(entity, references[entity.EntityId], domainsCount));
                    }

                    var hasError = domainsCount > 1;
                    // An unseen system reads as false, so a first pass with one domain raises
                    // nothing, while a first pass with two raises a true event.
                    _systemsWithError.TryGetValue(system.Key, out var hadError);
                    if (hasError != hadError)
                    {
                        _systemsWithError[system.Key] = hasError;
                        // The name falls back from the controller's system list, to the first
                        // entity's own system name, to a hex label.
                        var name = systems.GetValueOrDefault(system.Key) ?? system.First().SystemId.Name ?? $"System {Utils.ToHex(system.Key)}";
                        _systemNames[system.Key] = name;
                        notifications.Add(new MultipleDomainsErrorStateChangedEventArgs(hasError, system.Key, name));
                    }
                }

                // Systems still flagged whose entities have all gone are cleared. ToList snapshots
                // the keys because the loop writes to the dictionary. Every flagged system has a
                // stored name, since the flag and name are set together above.
                foreach (var systemId in _systemsWithError.Keys.Where(k => _systemsWithError[k] && !entities.Any(e => SystemOf(e) == k)).ToList())
                {
                    _systemsWithError[systemId] = false;
                    notifications.Add(new MultipleDomainsErrorStateChangedEventArgs(false, systemId, _systemNames[systemId]));
                }
            }

            // Events are raised after the lock is released, so handlers run without holding it.
            foreach (var notification in notifications)
            {
                _logger.Info($"Multiple clock domains in system {Utils.ToHex(notification.SystemId)}: {notification.HasError}");
                MultipleDomainsErrorStateChanged?.Invoke(this, notification);
            }
        }

        private static ClockDomainState BuildState(IAvdeccEntity entity, ulong? reference, int domainsCount)
        {
            var clockDomain = entity.ClockDomains.FirstOrDefault();
            var isLockedToMediaStream = clockDomain?.SelectedClockSource is StreamClockSource or StreamAudioSource;
            var name = reference is ulong r ? Utils.EntityIdToHex(r) : string.Empty;
            ClockDomainLeaderState leaderState;
            if (reference == entity.EntityId)
            {
                // When the reference is the entity's own ID, it is the sole leader, or an
                // independent leader when its system holds more than one domain.
                leaderState = domainsCount > 1 ? ClockDomainLeaderState.IndependantLeader : ClockDomainLeaderState.Leader;
            }
            else if (entity.IsTalker && clockDomain is not null && clockDomain.ClockSources.Any(cs => cs.KeepWhenSelectingAsMaster))
            {
                // A talker with any clock source kept when selecting as master could take the
                // lead, even if that source is not selected now.
                leaderState = ClockDomainLeaderState.CanBeLeader;
            }
            else
            {
                leaderState = ClockDomainLeaderState.CannotBeLeader;
            }
            return new ClockDomainState(name, leaderState, isLockedToMediaStream);
        }
    }
}
