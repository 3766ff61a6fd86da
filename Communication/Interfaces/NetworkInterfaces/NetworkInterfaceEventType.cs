namespace Communication.Interfaces.NetworkInterfaces
{
    /// <summary>
    /// Added, Removed and Updated are the names the interface service reads; they equal the
    /// Interface* values.
    /// </summary>
    public enum NetworkInterfaceEventType
    {
        Unknown,
        InterfaceAdded,
        InterfaceRemoved,
        InterfaceUpdated,
        Added = InterfaceAdded,
        Removed = InterfaceRemoved,
        Updated = InterfaceUpdated,
    }
}
