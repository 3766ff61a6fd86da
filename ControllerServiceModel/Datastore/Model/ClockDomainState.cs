namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// Name is the leader's entity id in hex, or empty when there is none.
    /// </summary>
    public record ClockDomainState(string Name, ClockDomainLeaderState LeaderState, bool IsLockedToMediaStream);
}
