using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.StreamConnections;
using Model.StreamInfo;
using Model.Controller;

namespace ViewModels.Network.Diagram
{
    /// <summary>
    /// A node of the gPTP tree of one network: an entity or a switch found on the entities' paths to
    /// the grandmaster. Peer is the next hop towards the grandmaster; Neighbors are the peer and every
    /// device whose peer this is. It also books the stream bandwidth it sends to each neighbor.
    /// </summary>
    public abstract partial class DiagramDevice : DiagramItem
    {
        private readonly List<DiagramDevice> _downstreamDevices = [];
        private readonly Dictionary<DiagramDevice, Dictionary<StreamConnectionId, UploadBooking>> _uploads = [];
        private DiagramDevice? _peer;

        [ObservableProperty]
        private bool _interconnected;

        [ObservableProperty]
        private string? _errorMessage;

        [ObservableProperty]
        private bool _isHighlighted;

        [ObservableProperty]
        private bool _isPtpGrandLeader;

        protected DiagramDevice(ClockId clockIdentity, ClockId grandmasterClockId)
        {
            ClockIdentity = clockIdentity;
            GrandmasterClockId = grandmasterClockId;
        }

        public ClockId ClockIdentity { get; }

        public ClockId GrandmasterClockId { get; }

        public abstract string Name { get; }

        public DiagramDevice? Peer
        {
            get => _peer;
            set
            {
                if (_peer == value)
                {
                    return;
                }

                _peer?._downstreamDevices.Remove(this);
                _peer = value;
                _peer?._downstreamDevices.Add(this);
                OnPropertyChanged();
            }
        }

        public IReadOnlyList<DiagramDevice> Neighbors => Peer is null ? [.. _downstreamDevices] : [Peer, .. _downstreamDevices];

        /// <summary>
        /// A device with a single link; a switch is never a leaf.
        /// </summary>
        public bool IsLeaf => Neighbors.Count == 1 && !IsActingLikeSwitch;

        /// <summary>
        /// Switches, and entities that link more than two devices, branch the tree.
        /// </summary>
        public virtual bool IsActingLikeSwitch => Neighbors.Count > 2;

        /// <summary>
        /// The largest number of talker streams sent to one neighbor.
        /// </summary>
        public int MaxTalkerStreamsPerPort => _uploads.Values.Select(CountTalkerStreams).DefaultIfEmpty(0).Max();

        public void AddUploadBandwidth(DiagramDevice destination, StreamConnection connection, DiagramEntity talker, DiagramEntity listener, StreamingFormat format)
        {
            if (!_uploads.TryGetValue(destination, out var bookings))
            {
                bookings = [];
                _uploads[destination] = bookings;
            }

            bookings[connection.Id] = new UploadBooking(new TalkerStreamId(talker.EntityId, connection.TalkerStreamIndex), format);
            OnPropertyChanged(nameof(MaxTalkerStreamsPerPort));
        }

        public void RemoveUploadBandwidth(StreamConnection connection, DiagramDevice destination)
        {
            if (_uploads.TryGetValue(destination, out var bookings) && bookings.Remove(connection.Id))
            {
                OnPropertyChanged(nameof(MaxTalkerStreamsPerPort));
            }
        }

        /// <summary>
        /// Formats of the talker streams sent to the destination; a multicast stream counts once
        /// however many listeners it reaches through that link.
        /// </summary>
        public IReadOnlyList<StreamingFormat> GetUploadFormats(DiagramDevice destination)
            => _uploads.TryGetValue(destination, out var bookings)
                ? [.. bookings.Values.DistinctBy(b => b.TalkerStream).Select(b => b.Format)]
                : [];

        /// <summary>
        /// Detaches from the model; the diagram device is no longer updated.
        /// </summary>
        public virtual void Unsubscribe()
        {
        }

        private static int CountTalkerStreams(Dictionary<StreamConnectionId, UploadBooking> bookings)
            => bookings.Values.Select(b => b.TalkerStream).Distinct().Count();

        private readonly record struct UploadBooking(TalkerStreamId TalkerStream, StreamingFormat Format);
    }
}
