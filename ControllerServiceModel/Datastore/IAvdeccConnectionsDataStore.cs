using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel.Datastore
{
    /// <summary>
    /// Holds listener-to-talker connections and raises events as they change.
    /// </summary>
    public interface IAvdeccConnectionsDataStore
    {
        /// <summary>
        /// Event is raised when new connection has been established.
        /// </summary>
        event EventHandler<IAvdeccConnection> AvdeccConnected;

        /// <summary>
        /// Event is raised when existing connection has been dropped.
        /// </summary>
        event EventHandler<IAvdeccConnection> AvdeccDisconnected;

        /// <summary>
        /// Event is raised when existing connection has been updated.
        /// </summary>
        event EventHandler<IAvdeccConnection> AvdeccConnectionUpdated;

        ICollection<IAvdeccConnection> GetConnections();

        /// <summary>
        /// A connection is keyed by the listener side, entity and stream index.
        /// </summary>
        IAvdeccConnection GetConnection(ulong listenerEntityId, uint listenerStreamIndex);
    }
}
