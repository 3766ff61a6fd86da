/*
 * Tracks discovered entities and remote controllers. Lookups return read-only views or one entity
 * by ID. Five events report discovery, offline and update of entities, and remote controllers
 * appearing or leaving; a departing controller is identified by a bare ulong.
 */
using System.Collections.ObjectModel;

using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel.Datastore
{
    public interface IAvdeccEntitiesDataStore
    {
        event EventHandler<IAvdeccEntity> EntityDiscovered;

        event EventHandler<EntityOfflineEventArgs> EntityOffline;

        event EventHandler<EntityUpdatedEventArgs> EntityUpdated;

        event EventHandler<AvdeccController> RemoteControllerOnline;

        event EventHandler<ulong> RemoteControllerOffline;

        ReadOnlyDictionary<ulong, AvdeccController> GetRemoteControllers();

        ReadOnlyCollection<IAvdeccEntity> GetDiscoveredAvdeccEntities();

        IAvdeccEntity GetEntity(ulong entityId);
    }
}
