/*
 * Publishes two events, raised as input streams connect and disconnect.
 */
namespace ControllerServiceModel.Datastore
{
    public interface IAvdeccConnectionsProvider
    {
        event EventHandler<ConnectedEvent> InputStreamConnected;

        event EventHandler<DisconnectedEvent> InputStreamDisconnected;
    }
}
