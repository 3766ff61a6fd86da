/*
 * Represents a device system as an id and a name, built either from an AvailableSystemIdDto or as
 * a default with id zero.
 */
using Communication.Interfaces.SystemId;

namespace Model.SystemId
{
    public record DeviceSystem(DeviceSystemId Id, string Name)
    {
        public static readonly string DefaultSystemName = "Default System";
        /// <summary>
        /// Builds a new instance on each access.
        /// </summary>
        public static DeviceSystem DefaultSystem => new DeviceSystem(DeviceSystemId.DefaultId, DeviceSystem.DefaultSystemName);

        public static DeviceSystem FromDto(AvailableSystemIdDto dto)
        {
            return new DeviceSystem(new DeviceSystemId(dto.Id), dto.Name);
        }
    }
}
