namespace Model.NetworkInterfaces
{
    /// <summary>
    /// Carries a sorted snapshot of all interfaces, taken when the event is raised.
    /// </summary>
    public class NetworkInterfaceCollectionChangedEventArgs : EventArgs
    {
        public NetworkInterfaceCollectionChangedEventArgs(IReadOnlyCollection<INetworkInterface> updatedCollection)
        {
            UpdatedCollection = updatedCollection;
        }

        public IReadOnlyCollection<INetworkInterface> UpdatedCollection { get; }
    }
}
