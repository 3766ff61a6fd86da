/*
 * Event payload reporting whether the interface in a slot is online; NetworkStateService uses
 * index 0 for primary and 1 for secondary.
 */
namespace Model.NetworkInterfaces
{
    public class InterfaceStatusChangedEventArgs : EventArgs
    {
        public InterfaceStatusChangedEventArgs(uint interfaceIndex, bool isInterfaceOnline)
        {
            InterfaceIndex = interfaceIndex;
            IsInterfaceOnline = isInterfaceOnline;
        }

        public uint InterfaceIndex { get; }

        public bool IsInterfaceOnline { get; }
    }
}
