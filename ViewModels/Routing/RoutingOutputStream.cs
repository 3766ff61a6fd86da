/*
 * Extends an output stream view model with what a routing view needs for one talker stream: its
 * channels, a format description, the listener streams it is connected to and a set of
 * presentation-time choices. The constructor builds one RoutingListenerStreamPair per connected
 * listener stream from the connections service. It then keeps that list current from
 * connection-updated events processed through the dispatcher service. A latency change in any
 * pair, a change to the list or a PresentationTime change each lead to
 * InvalidatePresentationTimeOptions. That method enables only presentation times not below the
 * highest listener latency and flags over-latency errors.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.Controller;
using Model.StreamConnections;
using Model.StreamInfo;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ViewModels.CommonObservables;
using ViewModels.Services.Interfaces;

namespace ViewModels.Routing
{
    public sealed partial class RoutingOutputStream : ObservableOutputStream, IStreamItem, IDisposable
    {
        /// <summary>
        /// Five fixed presentation times in ascending order, shared by all instances.
        /// </summary>
        private static readonly PresentationTime[] _allAvailablePresentationTimes =
        [
            new(250 * 1000),
            new(500 * 1000),
            new(1000 * 1000),
            new(1500 * 1000),
            new(2000 * 1000),
        ];

        private readonly IDispatcherService _dispatcherService;
        private readonly IDevicesService _devicesService;
        private readonly Model.SystemId.IDeviceSystemService _deviceSystemService;
        private readonly IStreamConnectionsService _connectionsService;
        private readonly ILocalizationService _localizationService;
        private bool _isExpanded;
        /// <summary>
        /// Per-instance wrappers over the shared times, so enabled and checked flags set for one
        /// stream do not affect another.
        /// </summary>
        private readonly IReadOnlyList<PresentationTimeOption> _presentationTimeOptions =
            [.. _allAvailablePresentationTimes.Select(t => new PresentationTimeOption(t))];

        [ObservableProperty]
        private bool _isDistincted;

        [ObservableProperty]
        private IReadOnlyList<StreamChannel> _streamChannels = [];

        [ObservableProperty]
        private string _streamFormatDescription = string.Empty;

        [ObservableProperty]
        private MsrpLatency _currentMaxLatency;

        [ObservableProperty]
        private bool _isPresentationTimeErrorSet;

        #region Properties

        public EntityId EntityId => ParentDevice.CoreDevice.EntityId;
        /// <summary>
        /// Collapsing is always allowed, but expanding is ignored while CanExpand is false, so a
        /// stream without channels never shows as expanded.
        /// </summary>
        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                if (value != _isExpanded)
                {
                    if (!CanExpand && value) return;
                    _isExpanded = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsExpanded)));
                }
            }
        }
        public bool CanExpand => StreamChannels.Count > 0;
        public ObservableCollection<RoutingListenerStreamPair> ListenerStreamPairs { get; } = [];
        public IReadOnlyList<IPresentationTimeOption> PresentationTimeOptions => _presentationTimeOptions;

        #endregion Properties

        public RoutingOutputStream(
            ObservableOutputStream observableOutputStream,
            IDispatcherService dispatcherService,
            IStreamConnectionsService connectionsService,
            IDevicesService devicesService,
            Model.SystemId.IDeviceSystemService deviceSystemService,
            ILocalizationService localizationService)
            : base(observableOutputStream)
        {
            _devicesService = devicesService;
            _deviceSystemService = deviceSystemService;
            _dispatcherService = dispatcherService;
            _localizationService = localizationService;
            _connectionsService = connectionsService;

            // Only connections from this stream's index or its redundant index are kept. Listeners
            // whose device or matching input stream cannot be resolved are dropped. DistinctBy
            // folds the primary and redundant connections to the same listener stream into one
            // row; the pairs it drops are already subscribed, so they are disposed.
            var createdPairs = _connectionsService
                .GetAvailableConnectionsForTalker(EntityId, StreamConnectionType.Audio)
                .Where(c => IsIndexOrRedundantIndex(c.TalkerStreamIndex))
                .Select(c => TryCreateRoutingListenerStreamPair(c.ListenerEntityId, c.ListenerStreamIndex))
                .OfType<RoutingListenerStreamPair>()
                .ToList();
            ListenerStreamPairs = new(
                createdPairs
                .DistinctBy(sp => new ListenerStreamId(sp.Listener.EntityId, sp.ListenerStream.Index))
                .ToList()
            );
            // Reference equality is needed because pair equality is by listener id and stream
            // index. With the default comparer every duplicate would match its kept twin, and none
            // would be disposed.
            foreach (var droppedPair in createdPairs.Except<RoutingListenerStreamPair>(ListenerStreamPairs, ReferenceEqualityComparer.Instance))
            {
                droppedPair.Dispose();
            }

            // Listener streams connected after construction are added and removed through this
            // handler.
            connectionsService.StreamConnectionUpdated += ConnectionsService_ConnectionUpdated;

            // A CurrentFormat change refreshes only the description, since StreamChannels is built
            // once by HandleChannels below. A SignalingInfo change refreshes the signaling values
            // of the existing channels in place.
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(CurrentFormat))
                {
                    StreamFormatDescription = ResolveFormatDescription(CurrentFormat);
                }
                else if (e.PropertyName == "SignalingInfo")
                {
                    UpdateSignalValues();
                }
            };

            StreamFormatDescription = ResolveFormatDescription(CurrentFormat);
            HandleChannels();

            // Runs last, so the initial enabled, checked and error state reflects the pairs and
            // the PresentationTime already set.
            InvalidatePresentationTimeOptions();
        }

        /// <summary>
        /// Header hover sets IsDistincted and passes -1, which matches no channel because channel
        /// indexes start at 0. Channel hover marks only that channel, and ClearDistinction resets
        /// both.
        /// </summary>
        public void SetDistinction() => SetDistinction(true, -1);
        public void SetDistinction(int channelIndex) => SetDistinction(false, channelIndex);
        public void ClearDistinction() => SetDistinction(false, -1);

        private void SetDistinction(bool hoverHeader, int hoverIndex)
        {
            IsDistincted = hoverHeader;
            foreach (var channel in StreamChannels)
            {
                channel.IsDistincted = channel.Index == hoverIndex;
            }
        }
        private void HandleChannels()
        {
            List<StreamChannel> streamChannels = [];
            // A format that is not Calvetro-supported yields no channels, which makes CanExpand
            // false.
            if (CurrentFormat.IsCalvetroSupported)
            {
                var channelsCount = CurrentFormat.ChannelsCount;
                // For example, a format with 8 channels yields channels indexed 0 to 7, each with
                // its current signaling value.
                for (int i = 0; i < channelsCount; i++)
                {
                    StreamChannel channel = new(string.Empty, i)
                    {
                        SignalingValue = GetSignalingValue(i)
                    };
                    streamChannels.Add(channel);
                }
            }
            // A new list reference is assigned, so the generated property sees a different value
            // and raises a change notification.
            StreamChannels = streamChannels;
        }
        private void UpdateSignalValues()
        {
            foreach (var channel in StreamChannels)
            {
                // Values are updated in place, so the channel objects and their IsDistincted flags
                // are kept.
                channel.SignalingValue = GetSignalingValue(channel.Index);
            }
        }

        private void ListenerStreamPair_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only the two latency values affect the presentation-time options. Name and system
            // changes in a pair are ignored here.
            if (e.PropertyName == nameof(RoutingListenerStreamPair.MsrpLatency) ||
                e.PropertyName == nameof(RoutingListenerStreamPair.HasMsrpOverLatencyError))
            {
                InvalidatePresentationTimeOptions();
            }
        }
        private void ConnectionsService_ConnectionUpdated(object? sender, StreamConnectionUpdatedEventArgs e)
        {
            // The filter and all collection changes run inside the queued action, not directly in
            // the event handler.
            _dispatcherService.EnqueueOnUiThread(() =>
            {
                // Events for other talkers, or for indexes that are neither this stream's index
                // nor its redundant index, are ignored.
                if (e.Connection.TalkerEntityId != EntityId || !IsIndexOrRedundantIndex(e.Connection.TalkerStreamIndex)) return;

                bool needToUpdateIPT = false;
                if (e.Type == StreamConnectionUpdatedType.Added)
                {
                    // A listener stream is matched by its index or redundant index. A second
                    // connection of a redundant pair therefore adds no duplicate row, as with the
                    // DistinctBy in the constructor.
                    if (ListenerStreamPairs.Any(l =>
                        l.Listener.EntityId == e.Connection.ListenerEntityId &&
                        l.ListenerStream.IsIndexOrRedundantIndex(e.Connection.ListenerStreamIndex)))
                    {//contains this connection
                        return;
                    }

                    var listenerStreamPair = TryCreateRoutingListenerStreamPair(e.Connection.ListenerEntityId, e.Connection.ListenerStreamIndex);
                    if (listenerStreamPair is not null)
                    {
                        ListenerStreamPairs.Add(listenerStreamPair);
                        needToUpdateIPT = true;
                    }
                }
                else if (e.Type == StreamConnectionUpdatedType.Removed)
                {
                    var listenerStreamPair = ListenerStreamPairs.FirstOrDefault(l =>
                        l.Listener.EntityId == e.Connection.ListenerEntityId &&
                        l.ListenerStream.IsIndexOrRedundantIndex(e.Connection.ListenerStreamIndex));

                    if (listenerStreamPair is not null)
                    {
                        // A row stays while any connection remains between any talker index and
                        // any listener index. For example, in a redundant pair, removing the
                        // primary connection keeps the row if the secondary connection is still
                        // present.
                        List<int> talkerIndexes = RedundantIndex is null
                            ? [Index]
                            : [Index, RedundantIndex.Value];
                        List<int> listenerIndexes = listenerStreamPair.ListenerStream.RedundantIndex is null
                            ? [listenerStreamPair.ListenerStream.Index]
                            : [listenerStreamPair.ListenerStream.RedundantIndex.Value, listenerStreamPair.ListenerStream.Index];
                        if (!_connectionsService.HasAnyConnection(EntityId, talkerIndexes, listenerStreamPair.Listener.EntityId, listenerIndexes))
                        {
                            ListenerStreamPairs.Remove(listenerStreamPair);
                            // Detached before Dispose, so the removed pair no longer triggers
                            // option recalculation.
                            listenerStreamPair.PropertyChanged -= ListenerStreamPair_PropertyChanged;
                            listenerStreamPair.Dispose();
                            needToUpdateIPT = true;
                        }
                    }
                }

                if (needToUpdateIPT)
                {
                    InvalidatePresentationTimeOptions();
                }
            });
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Keeps each option's IsChecked in step when the selected presentation time changes.
            if (e.PropertyName == nameof(PresentationTime))
            {
                InvalidatePresentationTimeOptions();
            }
        }

        private string ResolveFormatDescription(StreamingFormat currentFormat)
        {
            return currentFormat.IsCalvetroSupported
                ? _localizationService.ResolveLocalization("Routing_supported_stream_info", currentFormat.ChannelsCount, (currentFormat.Rate.Value.AsKHz))
                : _localizationService.ResolveLocalization("Routing_unsupported_stream_format");
        }
        private void InvalidatePresentationTimeOptions()
        {
            // With no listeners the threshold is a default MsrpLatency.
            var ptDefault = ListenerStreamPairs.Any() ?
                ListenerStreamPairs.Select(p => p.MsrpLatency).Max() :
                new MsrpLatency();
            foreach (var option in _presentationTimeOptions)
            {
                var pt = option.PresentationTime;
                // For example, if the highest listener latency lies between the second and third
                // times, only the last three options are enabled. IsChecked needs an exact match,
                // so a PresentationTime outside the list leaves no option checked.
                option.IsEnabled = pt.Nanoseconds >= ptDefault.Nanoseconds;
                option.IsChecked = pt == PresentationTime;
            }

            CurrentMaxLatency = ptDefault;
            // True when any listener stream reports an over-latency error.
            IsPresentationTimeErrorSet = ListenerStreamPairs.Any(lsp => lsp.HasMsrpOverLatencyError);
        }

        public void Dispose()
        {
            if (_connectionsService is not null)
            {
                _connectionsService.StreamConnectionUpdated -= ConnectionsService_ConnectionUpdated;
            }
            // Pairs are disposed but stay in the collection.
            foreach (var listenerStreamPair in ListenerStreamPairs)
            {
                listenerStreamPair.Dispose();
            }
        }

        /// <summary>
        /// Returns null when the device is not found or has no input stream whose index or
        /// redundant index equals streamIndex, and callers drop null results. Each pair gets its
        /// own new ObservableDevice wrapper.
        /// </summary>
        private RoutingListenerStreamPair? TryCreateRoutingListenerStreamPair(EntityId entityId, int streamIndex)
        {
            if (_devicesService.GetDevice(entityId, true) is { } listenerDevice)
            {
                var observableDevice = new ObservableDevice(listenerDevice);
                if (observableDevice.InputStreams.FirstOrDefault(s => s.IsIndexOrRedundantIndex(streamIndex)) is { } stream)
                {
                    var listenerStreamPair = new RoutingListenerStreamPair(observableDevice, stream, _deviceSystemService);
                    // The handler is attached before Subscribe, and Subscribe fills the pair's
                    // Name.
                    listenerStreamPair.PropertyChanged += ListenerStreamPair_PropertyChanged;
                    listenerStreamPair.Subscribe();
                    return listenerStreamPair;
                }
            }
            return null;
        }

        private sealed partial class PresentationTimeOption(PresentationTime time) : ObservableObject, IPresentationTimeOption
        {
            public PresentationTime PresentationTime => time;

            [ObservableProperty]
            private bool _isEnabled;

            [ObservableProperty]
            private bool _isChecked;
        }
    }
}
