using CommunityToolkit.Mvvm.ComponentModel;
using Model.Controller;
using Model.StreamInfo;

namespace ViewModels.CommonObservables;

/// <summary>
/// Observable wrapper of one stream of a device. Values are refreshed from the device's stream
/// whenever it reports a change; the wrapper of the redundant partner, if any, is linked.
/// </summary>
public abstract partial class ObservableStream : ObservableObject
{
    [ObservableProperty]
    private string? _commonName;

    [ObservableProperty]
    private StreamingFormat _currentFormat;

    protected ObservableStream(ObservableDevice parentDevice, IAvbStream rawStream)
    {
        ParentDevice = parentDevice;
        RawStream = rawStream;
        Index = (int)rawStream.Index;
        Interface = rawStream.AvbInterface == 0 ? InterfaceType.Primary : InterfaceType.Secondary;
        _commonName = ResolveName(rawStream);
        _currentFormat = rawStream.CurrentFormat;
        rawStream.WeakPropertyChanged += RawStream_WeakPropertyChanged;
    }

    /// <summary>
    /// Another wrapper of the same stream, with the same parent device and redundant partner.
    /// </summary>
    protected ObservableStream(ObservableStream other)
        : this(other.ParentDevice, other.RawStream)
    {
    }

    public ObservableDevice ParentDevice { get; }
    public IAvbStream RawStream { get; }
    public int Index { get; }
    public InterfaceType Interface { get; }
    public string DefaultName => RawStream.DefaultName;
    public ICollection<StreamingFormat> SupportedFormats => RawStream.SupportedFormats;

    /// <summary>
    /// Index of the redundant partner, null for a stream without one.
    /// </summary>
    public abstract int? RedundantIndex { get; }

    public bool IsIndexOrRedundantIndex(int index) => Index == index || RedundantIndex == index;

    public Task ChangeName(string newName) => RawStream.ChangeName(newName);

    protected virtual void Refresh()
    {
        CommonName = ResolveName(RawStream);
        CurrentFormat = RawStream.CurrentFormat;
    }

    private static string ResolveName(IAvbStream stream)
        => string.IsNullOrEmpty(stream.Name) ? stream.DefaultName : stream.Name;

    private void RawStream_WeakPropertyChanged(object? sender, EventArgs e) => Refresh();
}
