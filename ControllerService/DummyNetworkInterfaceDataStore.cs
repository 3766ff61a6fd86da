/*
 * Serves network interfaces from a dictionary given at construction. It has no members that change
 * the interfaces, and it never raises its events.
 */
using System.Collections.Immutable;
using System.Collections.ObjectModel;

using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService
{
  public class DummyNetworkInterfaceDataStore : INetworkInterfacesDataStore
  {
    private readonly Dictionary<string, NetworkInterface> _interfaces;

    public DummyNetworkInterfaceDataStore(Dictionary<string, NetworkInterface> interfaces)
    {
      // The dictionary is kept by reference, so changes the caller makes to it show through the
      // getters.
      _interfaces = interfaces;
    }

    public event EventHandler<NetworkInterface>? InterfaceAdded;
    public event EventHandler<NetworkInterface>? InterfaceRemoved;
    public event EventHandler<NetworkInterface>? InterfaceChanged;

    public NetworkInterface? GetInterface(string id)
    {
      // For an unknown ID, interface_ stays null and null is returned.
      _interfaces.TryGetValue(id, out var interface_);
      return interface_;
    }

    public ReadOnlyCollection<NetworkInterface> GetInterfaces()
    {
      // Returns a snapshot of the values at call time.
      return _interfaces.Values.ToImmutableList().AsReadOnly();
    }
  }
}
