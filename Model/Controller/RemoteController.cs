namespace Model.Controller;

/// <summary>
/// Another controller seen on the network.
/// </summary>
public record RemoteController(EntityId EntityId);
