namespace Model.Controller;

/// <summary>
///     Uniquely identifies a data stream that a talker sends from a device.
/// </summary>
public readonly record struct TalkerStreamId(EntityId EntityId, int StreamIndex);
