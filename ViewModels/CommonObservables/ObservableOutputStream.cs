/*
 * Wraps a device's talker stream for binding, with its presentation time and its signal presence
 * per channel. Both are reread from the device stream on each refresh. The protected constructor
 * gives views another wrapper of the same stream that keeps the partner link.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model.Controller;
using Model.StreamInfo;
using ViewModels.Routing;

namespace ViewModels.CommonObservables;

/// <summary>
/// Observable talker stream with its presentation time and signal presence per channel.
/// </summary>
public partial class ObservableOutputStream : ObservableStream
{
    [ObservableProperty]
    private PresentationTime? _presentationTime;

    [ObservableProperty]
    private IReadOnlyDictionary<ushort, bool> _signalingInfo;

    private ObservableOutputStream(ObservableDevice parentDevice, IAvbOutputStream rawStream)
        : base(parentDevice, rawStream)
    {
        OutputRawStream = rawStream;
        _presentationTime = rawStream.DynamicInfo?.PresentationTime;
        // A missing signaling map becomes an empty one, so every channel lookup reports no signal.
        _signalingInfo = rawStream.SignalingInfo ?? new Dictionary<ushort, bool>();
    }

    /// <summary>
    /// Another wrapper of the same stream (for views that add their own state).
    /// </summary>
    protected ObservableOutputStream(ObservableOutputStream other)
        : base(other)
    {
        OutputRawStream = other.OutputRawStream;
        RedundantStream = other.RedundantStream;
        _presentationTime = other.PresentationTime;
        _signalingInfo = other.SignalingInfo;
    }

    public IAvbOutputStream OutputRawStream { get; }

    public ObservableOutputStream? RedundantStream { get; private set; }

    public override int? RedundantIndex => RedundantStream?.Index;

    public bool SignalingSupported => OutputRawStream.SignalingSupported;

    public static ObservableOutputStream FromRawStream(ObservableDevice parentDevice, IAvbOutputStream rawStream, IEnumerable<ObservableOutputStream> createdStreams)
    {
        var stream = new ObservableOutputStream(parentDevice, rawStream);
        // Links both ways to the first already wrapped stream the device lists as redundant.
        // Presentation time and signaling were already read in the constructor.
        var partner = createdStreams.FirstOrDefault(s => rawStream.RedundantStreamIndexes.Contains((uint)s.Index));
        if (partner is not null)
        {
            stream.RedundantStream = partner;
            partner.RedundantStream = stream;
        }

        return stream;
    }

    public Task SetPresentationTime(PresentationTime presentationTime) => OutputRawStream.SetPresentationTime(presentationTime);

    public SignalingValue GetSignalingValue(int channel)
    {
        if (!SignalingSupported)
        {
            return SignalingValue.NotSupported;
        }

        // The channel is cast to ushort as the map key, and a channel absent from the map counts
        // as no signal. For example, channel 3 with the map {0: true} gives SignalNotPresent.
        return SignalingInfo.TryGetValue((ushort)channel, out var present) && present
            ? SignalingValue.SignalPresent
            : SignalingValue.SignalNotPresent;
    }

    protected override void Refresh()
    {
        base.Refresh();
        PresentationTime = OutputRawStream.DynamicInfo?.PresentationTime;
        SignalingInfo = OutputRawStream.SignalingInfo ?? new Dictionary<ushort, bool>();
    }
}
