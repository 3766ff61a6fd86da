namespace Communication.Interfaces.Controller;

/// <summary>
/// The controller's selected interfaces and online status. SetNetworkInterfaces takes the
/// interface id per index (0 primary, 1 secondary); CreateOfflineEndpoint starts an offline
/// service and returns its port.
/// </summary>
public interface IControllerNetworkStateAdapter : IBaseAdapter<ControllerEventReceivedEventArgs>
{
    Task SetNetworkInterfaces(Dictionary<uint, string> interfaces);

    Task<OfflineEndpointInfo> CreateOfflineEndpoint(bool loadCurrentDevices);
}
