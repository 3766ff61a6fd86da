/*
 * Reports a remote controller's discovery status: its entity id, whether it is online, and name.
 */
namespace Communication.Interfaces.Controller;

public class RemoteControllerDiscoveryEventReceivedEventArgs(ulong entityId, bool isOnline, string name) : EventArgs
{
    public ulong EntityId { get; } = entityId;
    public bool IsOnline { get; } = isOnline;
    public string Name { get; } = name;
}
