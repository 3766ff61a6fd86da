/*
 * Lists available network interfaces, a list that may be null, finds one by string id, and raises
 * events when the collection changes or an interface updates.
 */
namespace Model.NetworkInterfaces;

public interface INetworkInterfaceService : IStartableService
{
    IReadOnlyList<INetworkInterface>? AvailableInterfaces { get; }
    
    event EventHandler<NetworkInterfaceCollectionChangedEventArgs>? InterfaceCollectionChanged;
    
    event EventHandler<InterfaceUpdatedEventArgs>? InterfaceUpdated;

    INetworkInterface? GetInterfaceById(string id);
}
