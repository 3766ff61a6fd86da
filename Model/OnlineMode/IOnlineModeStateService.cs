/*
 * Reads the operation mode and switches it to online or offline, with a change event.
 */
namespace Model.OnlineMode;

public interface IOnlineModeStateService
{
    OperationMode State { get; }

    Task SetOnlineMode();

    Task SetOfflineMode(bool loadDevices);

    event EventHandler<OperationModeChangedEventArgs> OperationModeChanged;
}
