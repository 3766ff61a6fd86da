namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// The entity's FIRMWARE_IMAGE memory object: its descriptor index, start address and maximum length.
    /// </summary>
    public record FirmwareUpgradeMemoryObject(ushort DescriptorIndex, ulong StartAddress, ulong MaxLength);
}
