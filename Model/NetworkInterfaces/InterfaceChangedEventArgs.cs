/*
 * Event payload naming the interface now selected in a slot; NetworkStateService raises it with
 * index 0 for primary and 1 for secondary.
 */
namespace Model.NetworkInterfaces
{
    public class InterfaceChangedEventArgs : EventArgs
    {
        public InterfaceChangedEventArgs(INetworkInterface newInterface, uint index)
        {
            Index = index;
            NewInterface = newInterface;
        }

        public uint Index { get; }

        public INetworkInterface NewInterface { get; }
    }
}
