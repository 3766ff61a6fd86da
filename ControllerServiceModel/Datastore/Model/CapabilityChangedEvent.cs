/*
 * A record carrying one text message, used as the data of a capability change.
 */
namespace ControllerServiceModel.Datastore.Model
{
    public record CapabilityChangedEvent(string Message);
}
