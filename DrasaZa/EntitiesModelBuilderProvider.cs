/*
 * Tracks the entity IDs, MAC addresses and names of online entities from controller callbacks. It
 * uses those collections to hand out entity IDs and MAC addresses not currently in use, and to
 * check for name clashes. Online and offline events add and remove entries, and
 * OnControllerOffline empties all three collections. The ID and MAC generators keep running
 * counters, so successive calls return different values even before the new entities come online.
 */
using la.avdecc.controller;
using la.avdecc.entity.model;
using la.avdecc;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using NLog;

namespace DrasaZa
{
    public class EntitiesModelBuilderProvider : ControllerObserver
    {
        private readonly HashSet<ulong> _entitiesId = [];
        private readonly HashSet<MacAddress> _macAddresses = [];
        private readonly ConcurrentDictionary<ulong, string> _names = new();
        /// <summary>
        /// Next candidate entity ID; it only grows and is advanced by NewEntityId.
        /// </summary>
        private ulong _entityId = 7817527640637450UL;
        /// <summary>
        /// Last MAC handed out by GenerateNewMacAddress; bytes 0 to 2 are never changed.
        /// </summary>
        private readonly byte[] _macAddress = [0x00, 0x1B, 0xC5, 0x0A, 0xC0, 0x0A];

        public override Logger Logger => LogManager.GetCurrentClassLogger();

        public override void onEntityOnline(Controller controller, ControlledEntity entity)
        {
            _entitiesId.Add(GetEntityId(entity));

            foreach (var (_, avbInterface) in entity.getCurrentConfigurationNode().avbInterfaces)
            {
                _macAddresses.Add(new MacAddress(avbInterface.dynamicModel.macAddress));
            }

            // TryAdd keeps an existing name if the ID is already present; later renames go through
            // onEntityNameChanged.
            _names.TryAdd(GetEntityId(entity), entity.getEntityNode().dynamicModel.entityName.toString());
        }

        public override void onEntityOffline(Controller controller, ControlledEntity entity)
        {
            _entitiesId.Remove(GetEntityId(entity));

            foreach (var (_, avbInterface) in entity.getCurrentConfigurationNode().avbInterfaces)
            {
                _macAddresses.Remove(avbInterface.dynamicModel.macAddress);
            }

            _names.TryRemove(GetEntityId(entity), out _);
        }

        public override void onEntityNameChanged(Controller controller, ControlledEntity entity, AvdeccFixedString name)
        {
            // Stores the new name whether or not the ID is already tracked.
            _names.AddOrUpdate(GetEntityId(entity), entityId => name.toString(), (entityId, oldName) => name.toString());
        }

        public bool IsNameAlreadyUsed(string name)
        {
            return _names.Values.Contains(name);
        }

        public override void OnControllerOffline()
        {
            _entitiesId.Clear();
            _macAddresses.Clear();
            _names.Clear();
        }

        /// <summary>
        /// Gets the grandmaster entity id for a specified index
        /// </summary>
        public ulong GetGrandmaster(ushort index) => 7817527640637440UL + index;

        /// <summary>
        /// Gets an entity Id that is not used
        /// </summary>
        public ulong NewEntityId()
        {
            // Example: with the counter at N and entities N and N+1 online, this returns N+2 and
            // leaves the counter at N+3.
            while (_entitiesId.Contains(_entityId))
            {
                _entityId++;
            }

            var result = _entityId;
            _entityId++;

            return result;
        }

        /// <summary>
        /// Gets a mac address that is not being used
        /// </summary>
        public byte[] NewMacAddress()
        {
            var macAddress = GenerateNewMacAddress();
            while (_macAddresses.Any(m => m.ToArray().SequenceEqual(macAddress)))
            {
                macAddress = GenerateNewMacAddress();
            }

            return macAddress;
        }

        private byte[] GenerateNewMacAddress()
        {
            // Increments bytes 5 down to 3 with carry, so a byte that wraps from 0xFF to 0 carries
            // into the next. A wrap of byte 3 carries nowhere, so the sequence repeats after 2^24
            // calls.
            for (int i = 5; i >= 3; i--)
            {
                _macAddress[i]++;
                if (_macAddress[i] != 0)
                {
                    break;
                }
            }

            // Returns a copy so callers cannot alter the counter array.
            return [_macAddress[0], _macAddress[1], _macAddress[2], _macAddress[3], _macAddress[4], _macAddress[5]];
        }
    }
}
