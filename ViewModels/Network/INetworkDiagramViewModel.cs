/*
 * Contract for the network diagram. It exposes a title, error totals for the primary and secondary
 * interfaces, app state, commands to identify devices and confirm errors, and the measurement
 * mode. Off is the measurement mode's default value.
 */
using ViewModels.Services.Interfaces;
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Network;

public enum NetworkDiagramMeasurementMode
{
    Off,
    Meters,
    Feet
}

public interface INetworkDiagramViewModel
{
    string Title { get; }

    int TotalPrimaryErrorsCount { get; }

    int TotalSecondaryErrorsCount { get; }

    // Try to clear currently selected device
    bool ClearSelectedDevicesError();

    IMainAppStateService AppState { get; }

    // Commands
    public IAsyncRelayCommand<object?> IdentifyCommand { get; }

    public IRelayCommand ConfirmSelectedDeviceErrorCommand { get; }

    public IRelayCommand<object> ConfirmErrorCommand { get; }

    NetworkDiagramMeasurementMode MeasurementMode { get; }
}
