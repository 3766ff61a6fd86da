/*
 * Keeps a table of system IDs and names. The table is filled from entities the redundant
 * controller discovers or updates, from explicit assignments, and from newly created systems. The
 * constructor subscribes to the controller's events first and then scans the entities already
 * discovered, so an entity can arrive both ways, and AddKnown ignores the repeat. Removing or
 * replacing a system reassigns the affected entities through the controller's SetSystemId. The
 * lock guards only the table and counter, while events and controller calls run outside it.
 */
using System.Globalization;
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;

namespace ControllerService
{
    /// <summary>
    /// Keeps the system IDs seen on discovered entities and those added here, and assigns them to
    /// entities. New IDs are built from the MAC address of a network interface of this machine
    /// (the upper 48 bits) and a counter (the lower 16 bits). ID 0 is the default system and is not
    /// listed.
    /// </summary>
    public class SystemIdController : ISystemIdController
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly RedundantAvdeccEntitiesController _controller;
        private readonly INetworkInterfacesDataStore _networkInterfacesDataStore;
        /// <summary>
        /// ID to name. AddKnown keeps 0 and ulong.MaxValue out of it.
        /// </summary>
        private readonly Dictionary<ulong, string> _systems = new();
        private readonly object _lock = new();
        /// <summary>
        /// Low 16 bits of generated IDs, pre-incremented, so the first ID made on a MAC prefix ends
        /// in 0x0001.
        /// </summary>
        private ushort _counter;

        public event EventHandler<SystemIdAddedEventArgs>? SystemIDAdded;
        public event EventHandler<SystemIdRemovedEventArgs>? SystemIDRemoved;

        public SystemIdController(RedundantAvdeccEntitiesController controller, INetworkInterfacesDataStore networkInterfacesDataStore)
        {
            _controller = controller;
            _networkInterfacesDataStore = networkInterfacesDataStore;
            _controller.EntityDiscovered += (s, e) => AddFromEntity(e);
            _controller.EntityUpdated += (s, e) =>
            {
                // Only changes to the SystemId property are looked at.
                if (e.PropertyName == nameof(IAvdeccEntity.SystemId))
                {
                    AddFromEntity(e.Entity);
                }
            };
            foreach (var entity in _controller.GetDiscoveredAvdeccEntities())
            {
                AddFromEntity(entity);
            }
        }

        public IReadOnlyDictionary<ulong, string> Systems
        {
            get
            {
                lock (_lock)
                {
                    // A copy made under the lock, so callers can enumerate it while the table
                    // changes.
                    return new Dictionary<ulong, string>(_systems);
                }
            }
        }

        public ulong AddSystem(string name)
        {
            ulong id;
            lock (_lock)
            {
                // NewSystemId reads the table and bumps the counter, so it has to run inside this
                // lock.
                id = NewSystemId();
                _systems[id] = name;
            }
            _logger.Info($"AddSystem {Utils.ToHex(id)} {name}");
            SystemIDAdded?.Invoke(this, new SystemIdAddedEventArgs(id, name));
            return id;
        }

        /// <summary>
        /// Entities of the removed system go back to the default system.
        /// </summary>
        public void RemoveSystem(ulong systemId)
        {
            string? name;
            lock (_lock)
            {
                // An unknown ID returns with no event and no entity changed.
                if (!_systems.Remove(systemId, out name))
                {
                    return;
                }
            }
            _logger.Info($"RemoveSystem {Utils.ToHex(systemId)}");
            var defaultSystem = DeviceSystemId.Default;
            // Entities are found from the controller's current discovery list, after the table
            // entry is already gone.
            foreach (var entityId in EntitiesOfSystem(systemId))
            {
                _controller.SetSystemId(entityId, defaultSystem.SystemId!.Value, defaultSystem.Name);
            }
            SystemIDRemoved?.Invoke(this, new SystemIdRemovedEventArgs(systemId, name));
        }

        /// <summary>
        /// Creates a system with the new name, moves the entities of the replaced system to it and
        /// removes the replaced system.
        /// </summary>
        public ulong ReplaceSystem(ulong idToReplace, string newName)
        {
            // Collected before the new system exists. If idToReplace is not in the table, the new
            // system is still created and the entities still moved, and only the removal step does
            // nothing.
            var entities = EntitiesOfSystem(idToReplace);
            var newId = AddSystem(newName);
            foreach (var entityId in entities)
            {
                _controller.SetSystemId(entityId, newId, newName);
            }
            // RemoveSystem queries entities again, and moves to the default system any that are
            // still reported under the old ID.
            RemoveSystem(idToReplace);
            return newId;
        }

        public void SetSystemForEntities(Dictionary<ulong, SystemId> systemPerEntity)
        {
            foreach (var (entityId, system) in systemPerEntity)
            {
                // The system is added to the table before assignment. There is no event if the ID
                // is already known or is 0 or MaxValue.
                AddKnown(system.id, system.name);
                _controller.SetSystemId(entityId, system.id, system.name);
            }
        }

        private List<ulong> EntitiesOfSystem(ulong systemId)
        {
            return _controller.GetDiscoveredAvdeccEntities()
                .Where(e => e.SystemId.IsSupported && e.SystemId.SystemId == systemId)
                .Select(e => e.EntityId)
                .ToList();
        }

        private void AddFromEntity(IAvdeccEntity entity)
        {
            // The type pattern also skips a null SystemId.
            if (entity.SystemId.IsSupported && entity.SystemId.SystemId is ulong id)
            {
                AddKnown(id, entity.SystemId.Name);
            }
        }

        private void AddKnown(ulong id, string name)
        {
            // Neither value is ever listed or announced.
            if (id == 0 || id == ulong.MaxValue)
            {
                return;
            }
            lock (_lock)
            {
                // The first name wins: a known ID keeps its name and raises no event, even if an
                // entity reports another name.
                if (!_systems.TryAdd(id, name))
                {
                    return;
                }
            }
            SystemIDAdded?.Invoke(this, new SystemIdAddedEventArgs(id, name));
        }

        private ulong NewSystemId()
        {
            // The MAC lookup runs once per call, not once per retry.
            var prefix = MacPrefix();
            while (true)
            {
                // Example: a prefix of 0xABC and a counter of 1 give 0xABC0001. With no usable
                // MAC, a random value from 1 to long.MaxValue - 1 is used. Either way the loop
                // retries on 0 or on an ID already in the table.
                var id = prefix is ulong mac ? (mac << 16) | ++_counter : (ulong)Random.Shared.NextInt64(1, long.MaxValue);
                if (id != 0 && !_systems.ContainsKey(id))
                {
                    return id;
                }
            }
        }

        private ulong? MacPrefix()
        {
            foreach (var networkInterface in _networkInterfacesDataStore.GetInterfaces())
            {
                // Keeping only hex digits turns colon- or dash-separated forms into bare digits,
                // and a null MacAddress becomes empty and is skipped.
                var hex = new string((networkInterface.MacAddress ?? string.Empty).Where(Uri.IsHexDigit).ToArray());
                // Only 12 digits (48 bits) that are not all zero qualify, and the first interface
                // in the store's order that passes is used.
                if (hex.Length == 12 && ulong.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var mac) && mac != 0)
                {
                    return mac;
                }
            }
            return null;
        }
    }
}
