/*
 * A record holding one entity ID, used as the data of a configuration-applied event.
 */
namespace ControllerServiceModel.Datastore
{
    public record EntityConfigurationAppliedEvent(ulong EntityId);
}
