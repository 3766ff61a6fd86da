namespace ControllerServiceModel
{
    /// <summary>
    /// Value-equal pair of a numeric system id and its human-readable name.
    /// </summary>
    public record struct SystemId(ulong id, string name)
    {
    }
}
