namespace ViewModels.Network;

/// <summary>
/// Asks the diagram view to apply the given zoom and pan.
/// </summary>
public class RequestedZoomAndPanSettingsEventArgs(ZoomAndPanSettings settings) : EventArgs
{
	public ZoomAndPanSettings Settings { get; } = settings;
}
