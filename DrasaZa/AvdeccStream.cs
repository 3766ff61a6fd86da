/*
 * Holds one stream's descriptor data for the datastore model; the format list is expanded through
 * the shared utility at construction, and the other values are stored as passed in.
 */
using System.Collections.Generic;
using ControllerServiceModel.Datastore.Model;

namespace DrasaZa;

public class AvdeccStream : IAvdeccStream
{
    public AvdeccStream(ushort index, ushort avbInterfaceIndex, ICollection<ulong> formats, ICollection<ushort> redundantStreamIndexes, string defaultName)
    {
        Index = index;
        AvbInterfaceIndex = avbInterfaceIndex;
        Formats = ExpandFormats(formats);
        // The caller's collection is kept by reference, not copied.
        RedundantStreamIndexes = redundantStreamIndexes;
        DefaultName = defaultName;
    }
    public ushort Index { get; }
    public ICollection<ulong> Formats { get; }
    public ICollection<ushort> RedundantStreamIndexes { get; }
    public ushort AvbInterfaceIndex { get; }
    public string DefaultName { get; }
    /// <summary>
    /// Set only through an object initializer.
    /// </summary>
    public bool SignalingSupported { get; init; }

    private ICollection<ulong> ExpandFormats(ICollection<ulong> formats)
    {
        return ControllerServiceModel.Utils.ExpandFormats(formats);
    }
}
