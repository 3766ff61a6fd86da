/*
 * Immutable description of a device clock domain built from a DTO. BuildFromDto maps a zero
 * reference entity id to null, sets CanBeAClockSource when any source has type Internal, and marks
 * a source selected when its index equals SelectedClockSourceIndex. Equality compares index,
 * master, that flag and the sources in order, while the hash uses only the source count, so equal
 * domains always hash alike.
 */
using Communication.Dto.Controller;

namespace Model.Controller;

public class ClockDomain : IClockDomain
{
    private readonly uint _index;
    private readonly EntityId? _masterClockDomain;
    private readonly bool _canBeAClockSource;
    private readonly IEnumerable<ClockSource> _clockSources;

    protected ClockDomain(uint index, EntityId? masterClockDomain, bool canBeAClockSource,
        IEnumerable<ClockSource> clockSources)
    {
        _index = index;
        _masterClockDomain = masterClockDomain;
        _canBeAClockSource = canBeAClockSource;
        _clockSources = clockSources;
    }

    public static IClockDomain BuildFromDto(ClockDomainDto dto)
    {
        // Reference EntityId of 0 is invalid thus = Grand Master
        var reference = dto.ReferenceEntityId != 0 ? new EntityId(dto.ReferenceEntityId) : (EntityId?) null;

        // The Select is deferred, so each enumeration of ClockSources runs
        // ClockSource.BuildFromDto again and creates new ClockSource objects.
        return new ClockDomain(dto.Index, reference, dto.ClockSources.Exists(
                                   cs => cs.Type == ClockSourceTypeDto.Internal),
                               dto.ClockSources.Select(cs =>
                                                           ClockSource.BuildFromDto(cs,
                                                                                    cs.Index ==
                                                                                    dto.SelectedClockSourceIndex)));
    }

    /// <summary>
    /// Placeholder carrying only an index: no master, cannot be a clock source, no sources.
    /// </summary>
    public static ClockDomain BuildEmptyWithIndex(uint index)
    {
        return new ClockDomain(index, null, false, Array.Empty<ClockSource>());
    }

    public uint Index => _index;
    public EntityId? MasterClockDomain => _masterClockDomain;
    public bool CanBeAClockSource => _canBeAClockSource;
    public IEnumerable<ClockSource> ClockSources => _clockSources;

    public override bool Equals(object? obj)
    {
        if (obj is IClockDomain other)
        {
            // SequenceEqual is order-sensitive, so the same sources in a different order make two
            // domains unequal; two null masters compare equal.
            return Index == other.Index &&
                   MasterClockDomain == other.MasterClockDomain &&
                   CanBeAClockSource == other.CanBeAClockSource &&
                   ClockSources.SequenceEqual(other.ClockSources);
        }

        return false;
    }

    public override int GetHashCode()
    {
        // Hashing the count rather than each source stays consistent with Equals, since equal
        // sequences have equal counts.
        return HashCode.Combine(Index, MasterClockDomain, CanBeAClockSource, ClockSources.Count());
    }
}
