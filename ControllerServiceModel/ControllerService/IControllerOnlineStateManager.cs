namespace ControllerService
{
    /// <summary>
    /// The online state of one controller on its selected interface.
    /// </summary>
    public interface IControllerOnlineStateManager
    {
        event EventHandler<string?>? InterfaceIdChanged;

        event EventHandler<bool>? OnlineStatusChanged;

        string? InterfaceId { get; set; }

        bool IsOnline { get; }

        void SetOffline();
    }
}
