namespace ControllerServiceModel
{
    /// <summary>
    /// Status a virtual entity answers a command with.
    /// </summary>
    public enum GalrilorCommandStatus
    {
        Success,
    }
}
