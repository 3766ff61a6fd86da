namespace Communication.Dto.Controller;

/// <summary>
/// Describes the publicly accessible internal state of a graph's <see cref="GraphServiceCommon.ClockDomainState"/>.
/// </summary>
public record ClockDomainStateDto(
    string Name,
    ClockDomainLeaderStateDto LeaderState,
    bool IsLockedToMediaStream
);
