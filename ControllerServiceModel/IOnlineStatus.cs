namespace ControllerServiceModel
{
    /// <summary>
    /// Something that can go online on a network interface and offline again.
    /// </summary>
    public interface IOnlineStatus
    {
        bool IsOnline { get; }

        void SetOnline(string interfaceId);

        void SetOffline();
    }
}
