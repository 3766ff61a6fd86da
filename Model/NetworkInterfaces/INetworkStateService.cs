/*
 * Holds the chosen primary and secondary network interfaces, each nullable, with their online
 * status. SetNetworkInterfaces sets both in one call, and separate events report interface changes
 * and status changes.
 */
namespace Model.NetworkInterfaces;

public interface INetworkStateService : IStartableService
{
    bool IsPrimaryInterfaceOnline { get; }
    
    bool IsSecondaryInterfaceOnline { get; }
    
    INetworkInterface? PrimaryInterface { get; }
    
    INetworkInterface? SecondaryInterface { get; }

    event EventHandler<InterfaceChangedEventArgs>? InterfaceChanged;

    event EventHandler<InterfaceStatusChangedEventArgs>? InterfaceStatusChanged;

    void SetNetworkInterfaces(INetworkInterface? primaryInterface, INetworkInterface? secondaryInterface);
}
