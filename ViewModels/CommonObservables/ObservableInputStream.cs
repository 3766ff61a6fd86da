/*
 * Wraps a device's listener stream for binding. Once it is linked to its redundant partner, it
 * keeps the larger accumulated MSRP latency of the pair and flags whether either link is over its
 * latency.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model.Controller;
using Model.StreamInfo;

namespace ViewModels.CommonObservables;

/// <summary>
/// Observable listener stream. The latency values cover the stream and its redundant partner.
/// </summary>
public partial class ObservableInputStream : ObservableStream
{
    [ObservableProperty]
    private MsrpLatency _maxRedundantAccumulatedLatency;

    [ObservableProperty]
    private bool _hasRedundantMsrpOverLatency;

    private ObservableInputStream(ObservableDevice parentDevice, IAvbInputStream rawStream)
        : base(parentDevice, rawStream)
    {
        InputRawStream = rawStream;
    }

    public IAvbInputStream InputRawStream { get; }

    public ObservableInputStream? RedundantStream { get; private set; }

    public override int? RedundantIndex => RedundantStream?.Index;

    /// <summary>
    /// Wraps a device stream; a redundant partner among the streams already wrapped is linked both
    /// ways.
    /// </summary>
    public static ObservableInputStream FromRawStream(ObservableDevice parentDevice, IAvbInputStream rawStream, IEnumerable<ObservableInputStream> createdStreams)
    {
        var stream = new ObservableInputStream(parentDevice, rawStream);
        // The new stream links to the first already wrapped stream whose index the device lists as
        // redundant. The later of the two partners to be wrapped sets both links.
        var partner = createdStreams.FirstOrDefault(s => rawStream.RedundantStreamIndexes.Contains((uint)s.Index));
        if (partner is not null)
        {
            stream.RedundantStream = partner;
            partner.RedundantStream = stream;
            // The partner's values are recomputed because its pair now includes this stream's
            // dynamic info.
            partner.Refresh();
        }

        stream.Refresh();
        return stream;
    }

    protected override void Refresh()
    {
        base.Refresh();
        // Null infos, from a stream without dynamic info or without a partner, are dropped. With
        // none left, the latency is the default value and the flag is false.
        var infos = new[] { InputRawStream.DynamicInfo, RedundantStream?.InputRawStream.DynamicInfo }.OfType<InputStreamDynamicInfo>().ToList();
        MaxRedundantAccumulatedLatency = infos.Count > 0 ? infos.Max(i => i.MsrpAccumulatedLatency) : default;
        HasRedundantMsrpOverLatency = infos.Any(i => i.HasMsrpOverLatency);
    }
}
