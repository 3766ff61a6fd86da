/*
 * Wraps a 64-bit system id whose default is zero.
 */
using System;

namespace Model.SystemId;

public readonly record struct DeviceSystemId(ulong Value)
{
    public static DeviceSystemId DefaultId => new(ulong.MinValue);
    /// <summary>
    /// NextInt64 yields 0 up to below long.MaxValue, so a random id can equal DefaultId.
    /// </summary>
    public static DeviceSystemId Rnd => new((ulong)Math.Abs(Random.Shared.NextInt64()));
}
