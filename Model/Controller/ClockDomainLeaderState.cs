/*
 * Whether a device leads, may lead, or cannot lead a clock domain.
 */
namespace Model.Controller;

public enum ClockDomainLeaderState
{
    Unknown,
    IsGlobalLeader,
    IsOneOfALeader,
    CanBeALeader,
    CannotBeALeader
}
