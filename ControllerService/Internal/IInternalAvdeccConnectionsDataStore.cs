using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService.Internal
{
    /// <summary>
    /// Connection store as the controllers of this assembly see it: the public store plus the
    /// connections of one listener.
    /// </summary>
    public interface IInternalAvdeccConnectionsDataStore : IAvdeccConnectionsDataStore
    {
        ICollection<IAvdeccConnection> GetListenerConnections(ulong listenerEntityId);
    }

    /// <summary>
    /// The connection store of a single controller, fed by that controller's providers.
    /// </summary>
    public interface IInternalSingleAvdeccConnectionsDataStore : IInternalAvdeccConnectionsDataStore
    {
        void OnOnlineStatusChanged(object sender, bool isOnline);

        void SetConnectionsProvider(IAvdeccConnectionsProvider connectionsProvider);

        void SetStreamInfoDataStore(IAvdeccStreamInfoDataStore streamInfoDataStore);

        void SetAvbInterfaceInfoProvider(IAvbInterfaceInfoProvider avbInterfaceInfoProvider);
    }
}
