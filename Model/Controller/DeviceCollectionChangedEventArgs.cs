/*
 * Carries a device-collection change: the full collection after the change together with the
 * devices added and removed.
 */
using System;
using System.Collections.Generic;

namespace Model.Controller
{
    public class DeviceCollectionChangedEventArgs : EventArgs
    {
        public DeviceCollectionChangedEventArgs(IReadOnlyList<IDevice> updatedCollection, IReadOnlyList<IDevice> addedDevices, IReadOnlyList<IDevice> removedDevices)
        {
            UpdatedCollection = updatedCollection;
            AddedDevices = addedDevices;
            RemovedDevices = removedDevices;
        }

        /// <summary>
        /// Holds the collection as it stands after the change, alongside the separate lists of
        /// added and removed devices.
        /// </summary>
        public IReadOnlyList<IDevice> UpdatedCollection { get; }
        public IReadOnlyList<IDevice> AddedDevices { get; }
        public IReadOnlyList<IDevice> RemovedDevices { get; }
    }
}
