using System.ComponentModel;

namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// Values after the blank line describe whether an entity may lead, not whether it does.
    /// </summary>
    public enum ClockDomainLeaderState
    {
        Unknown,
        IsGlobalLeader,
        IsOneOfALeader,
    
        CanBeALeader,
        CannotBeALeader,

        UNKNOWN = Unknown,
        Leader = IsGlobalLeader,
        IndependantLeader = IsOneOfALeader,
        CanBeLeader = CanBeALeader,
        CannotBeLeader = CannotBeALeader,
    }

    /// <summary>
    /// Types of entity counters.
    /// </summary>
    public enum EntityCountersType
    {
        /// <summary>
        /// Values are single bits, so they can be combined as flags.
        /// </summary>
        [Description("None")]
        None = 0,

        /// <summary>
        /// Entity AECP response timeout for outgoing AECP command.
        /// </summary>
        [Description("AECP responsed timeout")]
        AecpTimeout = (1 << 0),

        /// <summary>
        /// Entity was required to retry the outgoing AECP command.
        /// </summary>
        [Description("AECP responsed retried")]
        AecpRetry = (1 << 1),

        AECP_Timeout = AecpTimeout,
        AECP_Retry = AecpRetry,
    }
}
