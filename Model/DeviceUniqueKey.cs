using Model.Controller;

namespace Model;

/// <summary>
/// Identifies a device across sessions: its entity id together with its entity model id.
/// </summary>
public readonly record struct DeviceUniqueKey(EntityId EntityId, ulong EntityModelId);
