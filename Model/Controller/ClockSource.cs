using System;
using Communication.Dto.Controller;

namespace Model.Controller;

#if CORE
public record ClockSource(ushort Index, string Name, ClockSourceType Type, uint StreamIndex, bool IsSelected)
{
	public static ClockSource BuildFromDto(ClockSourceDto dto, bool isSelected)
	{
		return new ClockSource(dto.Index, dto.Name, MapClockSourceType(dto.Type), dto.SteamIndex, isSelected);
	}

	private static ClockSourceType MapClockSourceType(ClockSourceTypeDto type)
	{
		return type switch
		{
			ClockSourceTypeDto.Internal => ClockSourceType.Internal,
			ClockSourceTypeDto.External => ClockSourceType.External,
			ClockSourceTypeDto.ClockInputStream => ClockSourceType.ClockInputStream,
			ClockSourceTypeDto.AudioInputStream => ClockSourceType.AudioInputStream,
			_ => throw new ArgumentOutOfRangeException(nameof(type), type, null),
		};
	}
}
#endif
