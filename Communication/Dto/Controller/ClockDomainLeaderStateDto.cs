/*
 * Five leader states, Unknown first; the last two names alias IsGlobalLeader and IsOneOfALeader.
 */
namespace Communication.Dto.Controller;

public enum ClockDomainLeaderStateDto
{
    Unknown,
    IsGlobalLeader,
    IsOneOfALeader,
    CanBeALeader,
    CannotBeALeader,
    LeaderClockDomain = IsGlobalLeader,
    OnOfLeaderClockDomain = IsOneOfALeader,
}
