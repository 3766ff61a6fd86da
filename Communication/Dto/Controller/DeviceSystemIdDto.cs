namespace Communication.Dto.Controller;

/// <summary>
/// Describes a device's system ID (e.g. the MAC address or the devices serial number), see <see cref="GraphStateDto.DeviceSystemIds"/>.
/// </summary>
public record DeviceSystemIdDto(
	bool IsSupported,
	ulong? Id,
	string? Name
);
