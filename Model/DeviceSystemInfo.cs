/*
 * Converts a device system DTO into a record: a missing id becomes DeviceSystemId.DefaultId, which
 * always takes DeviceSystem.DefaultSystemName, while other ids use the DTO name or empty.
 */
using Communication.Dto.Controller;
using Model.SystemId;

namespace Model;

public record DeviceSystemInfo(
    DeviceSystemId Id,
    string Name,
    bool IsSupported)
{
    public static DeviceSystemInfo FromDto(DeviceSystemIdDto dto)
    {
        var id = dto.Id.HasValue ? new DeviceSystemId(dto.Id.Value) : DeviceSystemId.DefaultId;
        return new(
            id,
            id == DeviceSystemId.DefaultId ? DeviceSystem.DefaultSystemName : dto.Name ?? string.Empty,
            dto.IsSupported
        );
    }
};
