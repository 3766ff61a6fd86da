/*
 * Event arguments naming the device systems added and removed; each is copied into a new
 * collection at construction.
 */
using System;
using System.Collections.Generic;

namespace Model.SystemId;

public class DeviceSystemsCollectionChanged(
    ICollection<DeviceSystem> addedSystems,
    ICollection<DeviceSystem> removedSystems)
    : EventArgs
{
    public IReadOnlyCollection<DeviceSystem> AddedSystems { get; } = [..addedSystems];

    public IReadOnlyCollection<DeviceSystem> RemovedSystems { get; } = [..removedSystems];
}
