/*
 * Stores the network diagram's measurement mode, which defaults to meters.
 */
using ViewModels.Network;

namespace ViewModels.Settings;

public class NetworkDiagramSettings
{
	public NetworkDiagramMeasurementMode MeasurementMode { get; set; } = NetworkDiagramMeasurementMode.Meters;
}
