using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel.Datastore
{
    public interface INetworkInterfacesProvider
    {
        /// <summary>
        /// Event is raised when new AVB interface found.
        /// </summary>
        event EventHandler<NetworkInterface> InterfaceAdded;

        /// <summary>
        /// Event is raised when existing AVB interface has been lost.
        /// </summary>
        event EventHandler<NetworkInterface> InterfaceRemoved;

        /// <summary>
        /// Event is raised when an existing AVB interface has changed.
        /// </summary>
        event EventHandler<NetworkInterface> InterfaceChanged;
    }
}
