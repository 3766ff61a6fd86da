/*
 * Network diagram measurement choices that analytics records: off, meters or feet.
 */
namespace Model.Analytics;

public enum NetworkDiagramMeasurementModeAnalytics
{
    Off,
    Meters,
    Feet
}
