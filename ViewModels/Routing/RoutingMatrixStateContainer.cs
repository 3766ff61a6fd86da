/*
 * Keeps, per device id, which channel groups and which streams are expanded in the routing matrix.
 * It learns expansion by observing items: each observed group or stream records its index if it is
 * expanded, then keeps the set current from its PropertyChanged events. A lookup over several
 * devices returns an aggregate that reports an index as expanded only when every device's entry
 * has it. Reset drops all entries, while device removal drops only the entries of virtual devices.
 */
using System.ComponentModel;

using Model;
using Model.Controller;
using Model.Utils;

using ViewModels.CommonObservables;

namespace ViewModels.Routing;

/// <summary>
/// As connecting R400 is event-based, we need a storage. Also this storage is
/// available for all rows and columns (doesnt cares for virtual vs non-virtual subscribers)
/// </summary>
internal class RoutingMatrixStateContainer
{
    #region General

    public void Reset()
    {
        _states.Clear();
    }

    /// <summary>
    /// Non-virtual devices keep their entry, so a later lookup by the same id still sees their
    /// earlier expand state.
    /// </summary>
    public void NotifyDevicesRemoved(IEnumerable<IDevice> removedDevices)
    {
        foreach (var id in removedDevices.Where(d => d.IsVirtual).Select(d => d.EntityId))
        {
            _states.Remove(id);
        }
    }

    #endregion

    #region Selector Methods

    public IRoutingMatrixExpandedStates GetExpandStatesFor(EntityId id)
    {
        return _states.GetOrCreate(id);
    }

    public IRoutingMatrixExpandedStates GetExpandStatesFor(IEnumerable<EntityId> ids)
    {
        // The list is built at once, so the aggregate holds fixed entries; for an empty id
        // sequence, All returns true, so every index reads as expanded.
        return new AggregateExpandStates(ids.Select(GetExpandStatesFor).ToList());
    }

    public IRoutingMatrixExpandedStates GetExpandStatesFor(ObservableDevice device)
    {
        return GetExpandStatesFor(device.EntityId);
    }

    public IRoutingMatrixExpandedStates GetExpandStatesFor(IEnumerable<ObservableDevice> devices)
    {
        return GetExpandStatesFor(devices.Select(d => d.EntityId));
    }
    
    #endregion

    #region Manipulation Methods

    public void ClearExpandStatesFor(EntityId id)
    {
        // GetValueOrDefault yields null for an unknown id, so clearing, like the stream-clear and
        // coerce calls below, never adds an entry.
        _states.GetValueOrDefault(id)?.Clear();
    }

    public void ClearExpandStatesFor(IEnumerable<EntityId> ids)
    {
        foreach (var id in ids)
        {
            ClearExpandStatesFor(id);
        }
    }
    public void ClearExpandStatesFor(ObservableDevice device)
    {
        ClearExpandStatesFor(device.EntityId);
    }

    public void ClearExpandStatesFor(IEnumerable<ObservableDevice> devices)
    {
        ClearExpandStatesFor(devices.Select(d => d.EntityId));
    }

    public void ClearExpandStatesForStream(EntityId id, int streamIndex)
    {
        _states.GetValueOrDefault(id)?.ClearStream(streamIndex);
    }

    public void CoerceStreamsExpandState(EntityId id, IEnumerable<IStreamItem> currentStreams)
    {
        _states.GetValueOrDefault(id)?.CoerceStreamsState(currentStreams);
    }

    #endregion

    #region Observer Methods

    public void ObserveChannelGroupExpandState(IEnumerable<ObservableDevice> devices, IEnumerable<LogicalChannelGroup> groups)
    {
        var states = PrivateGetStates(devices);
        foreach (var state in states)
        {
            state.ObserveChannelGroupExpandState(groups);
        }
    }

    public void ObserveStreamsExpandState(IEnumerable<ObservableDevice> devices, IEnumerable<IStreamItem> streams)
    {
        var states = PrivateGetStates(devices);
        foreach (var state in states)
        {
            state.ObserveStreamsExpandState(streams);
        }
    }

    public void ObserveChannelGroupExpandState(ObservableDevice device, IEnumerable<LogicalChannelGroup> groups)
        => ObserveChannelGroupExpandState([device], groups);

    public void ObserveStreamsExpandState(ObservableDevice device, IEnumerable<IStreamItem> streams)
        => ObserveStreamsExpandState([device], streams);

    #endregion

    #region Privates

    /// <summary>
    /// Built into a list first, so every device has its entry before any observation starts.
    /// </summary>
    private List<ExpandedStates> PrivateGetStates(IEnumerable<ObservableDevice> devices)
    {
        return devices
            .Select(d => _states.GetOrCreate(d.EntityId))
            .ToList();
    }

    #endregion


    #region Core Classes

    private readonly Dictionary<EntityId, ExpandedStates> _states = new();

    /// <summary>
    /// Two sets of indexes for one device: channel groups are keyed by their start index, streams
    /// by their stream index.
    /// </summary>
    private class ExpandedStates : IRoutingMatrixExpandedStates
    {
        private readonly HashSet<int> _expandedChannelGroups = new();
        private readonly HashSet<int> _expandedStreams = new();

        public void Clear()
        {
            _expandedChannelGroups.Clear();
            _expandedStreams.Clear();
        }

        public void CoerceStreamsState(IEnumerable<IStreamItem> currentStreams)
        {
            var toRemove = _expandedStreams.Except(currentStreams.Where(s => s.IsExpanded).Select(s => s.Index));

            foreach (var index in toRemove)
            {
                _expandedStreams.Remove(index);
            }
        }

        public void ClearStream(int index)
        {
            _expandedStreams.Remove(index);
        }

        /// <summary>
        /// Queries look only at indexes, so a replaced group or stream object with the same index
        /// reads the same state.
        /// </summary>
        public bool IsChannelGroupExpanded(int startingIndex) => _expandedChannelGroups.Contains(startingIndex);
        public bool IsStreamExpanded(int streamIndex) => _expandedStreams.Contains(streamIndex);

        public void ObserveChannelGroupExpandState(IEnumerable<LogicalChannelGroup> groups)
        {
            foreach (var group in groups)
            {
                group.PropertyChanged += ChannelGroup_PropertyChanged;
                if (group.IsExpanded)
                {
                    // Only adds here; a group observed while collapsed leaves any earlier entry
                    // for its start index in place until its own event fires.
                    _expandedChannelGroups.Add(group.StartIndex);
                }
            }
        }

        public void ObserveStreamsExpandState(IEnumerable<IStreamItem> streams)
        {
            foreach (var stream in streams)
            {
                // Detaching first keeps a single handler per stream even when the same stream
                // object is observed again.
                stream.PropertyChanged -= Stream_PropertyChanged;
                stream.PropertyChanged += Stream_PropertyChanged;
                if (stream.IsExpanded)
                {
                    _expandedStreams.Add(stream.Index);
                }
            }

            CoerceStreamsState(streams);
        }

        private void ChannelGroup_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Reacts only to IsExpanded changes from a LogicalChannelGroup sender; the start index
            // is added on expand and removed on collapse.
            if (sender is LogicalChannelGroup item && e.PropertyName == nameof(LogicalChannelGroup.IsExpanded))
            {
                if (item.IsExpanded)
                {
                    _expandedChannelGroups.Add(item.StartIndex);
                }
                else
                {
                    _expandedChannelGroups.Remove(item.StartIndex);
                }
            }
        }

        private void Stream_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (sender is IStreamItem item && e.PropertyName == nameof(IStreamItem.IsExpanded))
            {
                if (item.IsExpanded)
                {
                    _expandedStreams.Add(item.Index);
                }
                else
                {
                    _expandedStreams.Remove(item.Index);
                }
            }
        }
    }

    /// <summary>
    /// Combines the entries of several devices; an index counts as expanded only if all of them
    /// have it, e.g. device A with streams {1,3} and device B with {3} report 3 expanded and 1
    /// collapsed.
    /// </summary>
    private class AggregateExpandStates : IRoutingMatrixExpandedStates
    {
        public AggregateExpandStates(List<IRoutingMatrixExpandedStates> list)
        {
            _states = list;
        }

        private List<IRoutingMatrixExpandedStates> _states;

        public bool IsChannelGroupExpanded(int startingIndex)
        {
            return _states.All(c => c.IsChannelGroupExpanded(startingIndex));
        }

        public bool IsStreamExpanded(int streamIndex)
        {
            return _states.All(c => c.IsStreamExpanded(streamIndex));
        }
    }

    #endregion
}
