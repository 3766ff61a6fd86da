namespace ControllerServiceModel
{
    /// <summary>
    /// The online controller and the offline controllers created beside it.
    /// </summary>
    public interface IControllerManager
    {
        IControllerAgregator OnlineController { get; }

        IControllerAgregator CreateOfflineController();

        void RemoveOfflineController(ushort progId);

        IControllerAgregator? GetStandbyController(ulong entityId);

        void Stop();
    }
}
