namespace Communication.Interfaces.Controller;

/// <summary>
/// Reports other controllers appearing on and leaving the network.
/// </summary>
public interface IRemoteControllersAdapter : IBaseAdapter<RemoteControllerDiscoveryEventReceivedEventArgs>
{
}
