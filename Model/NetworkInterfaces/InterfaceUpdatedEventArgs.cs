/*
 * Event payload for an interface whose properties changed in place; it takes the concrete class
 * but exposes only INetworkInterface.
 */
namespace Model.NetworkInterfaces
{
    public class InterfaceUpdatedEventArgs : EventArgs
    {
        public INetworkInterface UpdatedInterface { get; }

        public InterfaceUpdatedEventArgs(NetworkInterface networkInterface) 
        {
            UpdatedInterface = networkInterface;
        }
    }
}
