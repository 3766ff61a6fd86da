using CommunityToolkit.Mvvm.ComponentModel;

namespace ViewModels.Network.Diagram
{
    /// <summary>
    /// Box on the link between a device and its upstream neighbor showing the stream bandwidth that
    /// crosses the link in both directions.
    /// </summary>
    public partial class DiagramBandwidthBox(DiagramDevice device, DiagramDevice upstreamDevice) : DiagramItem, IBandwidthInfo
    {
        [ObservableProperty]
        private string _connectionsInfoText = string.Empty;

        [ObservableProperty]
        private bool _hasUnknownFormat;

        [ObservableProperty]
        private ulong _bandwidthInBytesPerSecond;

        public DiagramDevice Device { get; } = device;

        public DiagramDevice UpstreamDevice { get; } = upstreamDevice;

        /// <summary>
        /// Free slot for the layout that created the box.
        /// </summary>
        public object? ExtraData { get; init; }

        public double BandwidthInMbps => BandwidthInBytesPerSecond * 8 / 1_000_000.0;

        public void CalculateBandwidth()
        {
            var formats = Device.GetUploadFormats(UpstreamDevice).Concat(UpstreamDevice.GetUploadFormats(Device)).ToList();
            HasUnknownFormat = formats.Any(f => f.Bandwidth == 0);
            BandwidthInBytesPerSecond = (ulong)formats.Sum(f => (decimal)f.Bandwidth) / 8;
            ConnectionsInfoText = formats.Count == 1 ? "1 stream" : $"{formats.Count} streams";
            OnPropertyChanged(nameof(BandwidthInMbps));
        }
    }
}
