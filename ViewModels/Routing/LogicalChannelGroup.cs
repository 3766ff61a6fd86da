/*
 * Builds a run of consecutive channel items over the same devices and tracks which part of the run
 * is highlighted. The constructor creates one ChannelItem per index from StartIndex through
 * EndIndex, and the SetDistinction overloads mark either the whole group or one of its channels.
 * Example: startIndex 4 and itemsNumber 3 give EndIndex 6 and channels 4, 5 and 6.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model.AudioClusters;
using ViewModels.CommonObservables;

namespace ViewModels.Routing;

public partial class LogicalChannelGroup : ObservableObject
{
    private readonly List<ChannelItem> _channelItems = [];

    public LogicalChannelGroup(IAudioClustersService audioClustersService, IList<ObservableDevice> sharedDevices,
                               int startIndex, int itemsNumber, int groupingValue, bool isOutput = false)
    {
        IsOutput = isOutput;

        StartIndex = startIndex;
        EndIndex = startIndex + itemsNumber - 1;

        GroupingValue = groupingValue;
        HasSingleItem = itemsNumber == 1;

        for (int i = 0; i < itemsNumber; ++i)
        {
            // Each item receives its own new list of the core devices rather than one list shared
            // between items.
            _channelItems.Add(new ChannelItem(audioClustersService, [..sharedDevices.Select(d => d.CoreDevice)], StartIndex + i, isOutput));
        }
    }

    public bool IsOutput { get; }

    public int StartIndex { get; }

    public int EndIndex { get; }

    public int GroupingValue { get; }

    public bool HasSingleItem { get; }

    public IReadOnlyList<ChannelItem> ChannelItems => _channelItems;

    public void SetDistinction() => SetDistinction(true, -1);

    public void SetDistinction(int channelIndex) => SetDistinction(false, channelIndex);

    public void ClearDistinction() => SetDistinction(false, -1);

    /// <summary>
    /// Hovering the header marks the group and clears every channel; hovering a channel marks only
    /// the item with that index; false with -1 clears all, as long as no item has index -1.
    /// </summary>
    private void SetDistinction(bool hoverHeader, int hoverIndex)
    {
        IsDistincted = hoverHeader;

        foreach (var c in ChannelItems)
        {
            c.IsDistincted = c.Index == hoverIndex;
        }
    }

    /// <summary>
    /// Bounds are inclusive; with itemsNumber 0, EndIndex is StartIndex minus 1, so no index
    /// matches.
    /// </summary>
    public bool HasIndex(uint index) => index >= StartIndex && index <= EndIndex;

    [ObservableProperty]
    private bool _isExpanded;

    [ObservableProperty]
    private bool _isDistincted;
}
