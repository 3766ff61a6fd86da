using Communication.Dto.Controller;

namespace Model.Controller;

#if CORE
/// <summary>
/// State of a clock domain the controller is aware of
/// </summary>
public readonly record struct ClockDomainState(
	string Name,
	ClockDomainLeaderState LeaderState,
	bool IsLockedToMediaStream
)
{
	public static ClockDomainState FromDto(ClockDomainStateDto dto)
	{
		return new ClockDomainState(
			dto.Name,
			dto.LeaderState switch
			{
				ClockDomainLeaderStateDto.CanBeALeader => ClockDomainLeaderState.CanBeALeader,
				ClockDomainLeaderStateDto.CannotBeALeader => ClockDomainLeaderState.CannotBeALeader,
				ClockDomainLeaderStateDto.LeaderClockDomain => ClockDomainLeaderState.IsGlobalLeader,
				ClockDomainLeaderStateDto.OnOfLeaderClockDomain => ClockDomainLeaderState.IsOneOfALeader,
				_ => ClockDomainLeaderState.Unknown,
			},
			dto.IsLockedToMediaStream
		);
	}
}
#endif
