/*
 * Common shape of an AVB stream: its owning device, interface and index, its supported and current
 * formats, its names, and links to redundant counterpart streams. It offers both strong and weak
 * property-change events. Renaming is asynchronous, and GetRedundantStream may return null.
 */
using Model.StreamInfo;

namespace Model.Controller;

public interface IAvbStream
{
    event EventHandler<EventArgs>? PropertyChanged;
    event EventHandler<EventArgs>? WeakPropertyChanged;

    IDevice ParentDevice { get; }
    uint AvbInterface { get; }
    uint Index { get; }
    ICollection<uint> RedundantStreamIndexes { get; }
    ICollection<StreamingFormat> SupportedFormats { get; }
    string? Name { get; }
    string DefaultName { get; }
    StreamingFormat CurrentFormat { get; }
    
    Task ChangeName(string name);
    IAvbStream? GetRedundantStream();
}
