namespace ViewModels.Network;

/// <summary>
/// Zoom factors and pan offsets of the network diagram.
/// </summary>
public record ZoomAndPanSettings(double ZoomX, double ZoomY, double OffsetX, double OffsetY);
