namespace Communication.Interfaces.NetworkInterfaces
{
    /// <summary>
    /// Receive-only: network interface events, with no commands.
    /// </summary>
    public interface INetworkInterfaceAdapter : IBaseAdapter<NetworkInterfaceEventReceivedEventArgs>
    {
    }
}
