/*
 * Adds lookups to the inherited interface events: a read-only list of all interfaces, or one
 * interface by its string ID.
 */
using System.Collections.ObjectModel;

using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel.Datastore
{
    public interface INetworkInterfacesDataStore: INetworkInterfacesProvider
    {
        ReadOnlyCollection<NetworkInterface> GetInterfaces();

        NetworkInterface GetInterface(string id);
    }
}
