/*
 * Bandwidth summary: a description text, an unknown-format flag, and the rate in Mbps and in bytes
 * per second.
 */
namespace ViewModels.Network.Diagram;

public interface IBandwidthInfo
{
    string ConnectionsInfoText { get; }

    bool HasUnknownFormat { get; }

    double BandwidthInMbps { get; }

    ulong BandwidthInBytesPerSecond { get; }
}
