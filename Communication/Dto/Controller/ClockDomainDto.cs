/*
 * A clock domain record holds its ClockSourceDto entries and the selected source index; record
 * equality compares the list by reference, not contents.
 */
using System.Collections.Generic;

namespace Communication.Dto.Controller;

public record ClockSourceDto(ushort Index, string Name, ClockSourceTypeDto Type, uint SteamIndex);

public record ClockDomainDto(uint Index, ulong ReferenceEntityId, List<ClockSourceDto> ClockSources,
    uint SelectedClockSourceIndex);
