namespace Communication.Interfaces.Controller;

/// <summary>
/// StatusChanged and InterfaceChanged are the names the network state service reads; they equal
/// OnlineStatusChanged and SelectedInterfaceChanged.
/// </summary>
public enum ControllerEventType
{
    Unknown,
    OnlineStatusChanged,
    SelectedInterfaceChanged,
    StatusChanged = OnlineStatusChanged,
    InterfaceChanged = SelectedInterfaceChanged,
}
