/*
 * A clock domain's index, its clock sources, and an optional master clock domain entity.
 */
namespace Model.Controller;

public interface IClockDomain
{
    bool CanBeAClockSource { get; }
    uint Index { get; }
    EntityId? MasterClockDomain { get; }
    IEnumerable<ClockSource> ClockSources { get; }
}
