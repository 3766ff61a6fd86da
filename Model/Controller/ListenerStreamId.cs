namespace Model.Controller;

/// <summary>
///     Uniquely identifies a data stream that a
///     data listener listens to on a target device.
/// </summary>
/// <param name="EntityId">
///     The ID of the entity that the stream belongs to.
/// </param>
/// <param name="StreamIndex">
///     The index of the stream within the device.
/// </param>
public readonly record struct ListenerStreamId(EntityId EntityId, int StreamIndex);
