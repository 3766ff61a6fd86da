namespace ControllerService
{
    /// <summary>
    /// The online state of the primary and secondary controllers, by interface index.
    /// </summary>
    public interface IRedundantControllerOnlineStateManager
    {
        event EventHandler<ControllerInterfacesIdState>? InterfaceIdChanged;

        event EventHandler<ControllerOnlineStatusState>? OnlineStatusChanged;

        int InterfacesCount { get; }

        string GetInterfaceId(uint index);

        void SetInterfacesId(Dictionary<uint, string> interfacesId);

        bool IsInterfaceOnline(uint index);
    }
}
