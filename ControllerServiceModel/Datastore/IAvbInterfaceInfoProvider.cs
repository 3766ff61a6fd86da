/*
 * Publishes two events, one for grandmaster status changes and one for interface info changes.
 */
namespace ControllerServiceModel.Datastore
{
    public interface IAvbInterfaceInfoProvider
    {
        event EventHandler<AvbInterfaceGrandmasterStatus> AvbInterfaceGrandmasterChanged;

        event EventHandler<AvbInterfaceInfoStatus> AvbInterfaceInfoChanged;
    }
}
