/*
 * Base for AVB streams, holding identity values fixed at construction and two change
 * notifications. OnPropertyChanged raises the ordinary PropertyChanged event first, then the weak
 * event, whose handlers WeakEventSource holds weakly so subscribing alone does not keep a listener
 * alive. Subclasses provide the name, current format, renaming and redundant-stream lookup.
 */
using WeakEvent;
using Model.StreamInfo;

namespace Model.Controller;

public abstract class AvbStream : IAvbStream
{
    protected readonly IStreamInfoService _streamInfoService;

    protected AvbStream(IDevice parentDevice, uint index, uint avbInterface, ICollection<uint> redundantStreamIndexes,
                        ICollection<ulong> supportedFormats, string defaultName, IStreamInfoService streamInfoService)
    {
        ParentDevice = parentDevice;
        Index = index;
        AvbInterface = avbInterface;
        // Stored as the caller's collection, while supported formats are converted once into a new
        // StreamingFormat array.
        RedundantStreamIndexes = redundantStreamIndexes;
        SupportedFormats = supportedFormats.Select((f) => new StreamingFormat(f)).ToArray();
        DefaultName = defaultName;
        _streamInfoService = streamInfoService;
    }

    private readonly WeakEventSource<EventArgs> _weakPropertyChangedEventSource = new();
    public event EventHandler<EventArgs>? PropertyChanged;

    public event EventHandler<EventArgs> WeakPropertyChanged
    {
        add => _weakPropertyChangedEventSource.Subscribe(value);
        remove => _weakPropertyChangedEventSource.Unsubscribe(value);
    }

    /// <summary>
    /// Subclasses call this after changing cached state; it carries EventArgs.Empty, with no detail
    /// of what changed.
    /// </summary>
    protected virtual void OnPropertyChanged()
    {
        PropertyChanged?.Invoke(this, EventArgs.Empty);
        _weakPropertyChangedEventSource.Raise(this, EventArgs.Empty);
    }

    public abstract string Name { get; }
    public abstract StreamingFormat CurrentFormat { get; }
    public IDevice ParentDevice { get; }
    public uint Index { get; }
    public uint AvbInterface { get; }
    public ICollection<uint> RedundantStreamIndexes { get; }
    public ICollection<StreamingFormat> SupportedFormats { get; }
    public string DefaultName { get; }

    public abstract Task ChangeName(string name);

    public abstract IAvbStream? GetRedundantStream();
}
