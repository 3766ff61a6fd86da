/*
 * Groups network diagram devices into layout units and turns each unit into MSAGL layout nodes
 * plus precomputed edge routes. Each unit is a core device with its leaf children and daisy chains
 * stacked beneath it. Factory.FromDeviceCollection builds the units and links their peers and
 * neighbors. CreateInitialLayoutNode sizes a root rectangle big enough for the whole stack;
 * ScaleRootNode later shrinks it back to the core device's own box. The dependent-node methods
 * then place children, chain members, cable length boxes and the bandwidth box around that box.
 * All of these read the stored root node, and SetUpstreamUnit decides whether a bandwidth box is
 * made at all.
 */
using Microsoft.Msagl.Core.Geometry.Curves;
using Microsoft.Msagl.Core.Layout;
using System.Collections.Immutable;
using Node = Microsoft.Msagl.Core.Layout.Node;
using ViewModels.Network.Diagram;
using Rectangle = Microsoft.Msagl.Core.Geometry.Rectangle;
using Point = Microsoft.Msagl.Core.Geometry.Point;


namespace TelbeVo.Services.NetworkDiagram
{
    public sealed class StandaloneUnit
    {
        /// <summary>
        /// Set by AssignStandaloneNeighbors from CoreDevice.Peer, and only when that peer has a
        /// unit of its own; otherwise null.
        /// </summary>
        private StandaloneUnit _peerUnit;
        /// <summary>
        /// First neighbor in a lower layer, chosen by SetUpstreamUnit; null until then or when none
        /// exists, which also turns off the bandwidth box.
        /// </summary>
        private StandaloneUnit _upstreamUnit;

        private readonly DiagramDevice _coreDevice;
        /// <summary>
        /// Plain children followed by the source device of each daisy chain, in the order the
        /// layout stacks them.
        /// </summary>
        private readonly ImmutableList<DiagramDevice> _children;
        private readonly ImmutableList<DaisyChain> _daisyChains;
        /// <summary>
        /// Null until CreateInitialLayoutNode; after ScaleRootNode its bounding box is the anchor
        /// every dependent node is placed from.
        /// </summary>
        private Node _rootNode;
        private Node _bandwidthBoxNode;
        private DiagramBandwidthBox _bandwidthBox;

        private ImmutableList<StandaloneUnit> _neighborUnits = [];
        private ImmutableList<Node> _dependentNodes = [];

        /// <summary>
        /// NaN until CreateInitialLayoutNode computes the full extent of the unit, including
        /// children, chains and label boxes.
        /// </summary>
        private double _width = double.NaN;
        private double _height = double.NaN;

        private StandaloneUnit(DiagramDevice coreDevice, IList<DiagramDevice> children, IList<DaisyChain> daisyChains)
        {
            _coreDevice = coreDevice;
            _daisyChains = [.. daisyChains];

            // Children without a daisy chain sort first (false before true), then by propagation
            // delay, with non-entities using the default value, then by name.
            _children = [.. children
                .Concat(daisyChains.Select(dc => dc.SourceDevice))
                .OrderBy(d => TryGetDaisyChain(d) is not null)
                .ThenBy(d => d is DiagramEntity e ? e.PropagationDelay : default)
                .ThenBy(d => d.Name)];
        }

        public DiagramDevice CoreDevice => _coreDevice;
        public double Width => _width;
        public double Height => _height;

        public Rectangle InitialRect { get; set; }
        /// <summary>
        /// Needs both a switch-like core and an upstream unit, so it stays false until
        /// SetUpstreamUnit finds one.
        /// </summary>
        public bool ShouldDisplayBandwidth => _coreDevice.IsActingLikeSwitch && UpstreamUnit is not null;

        public Node RootNode => _rootNode;
        public Node BandwidthBoxNode => _bandwidthBoxNode;
        public DiagramBandwidthBox BandwidthBox => _bandwidthBox;

        public ImmutableList<Node> DependentNodes => _dependentNodes;

        /// <summary>
        /// Devices that are similar to this one and will share one layer
        /// </summary>
        public IImmutableList<DiagramDevice> Children => _children;

        /// <summary>
        /// Units that are connected to this one
        /// </summary>
        public IImmutableList<StandaloneUnit> NeighborUnits => _neighborUnits;

        /// <summary>
        /// Unit that is the peer of this one
        /// </summary>
        public StandaloneUnit PeerUnit => _peerUnit;

        public StandaloneUnit UpstreamUnit => _upstreamUnit;

        /// <summary>
        /// Sums the vertical extent of the whole stack and takes the widest row, so the layout
        /// engine reserves room for everything later placed around the root. Example: a switch-like
        /// core with one plain child gives height = bandwidth box height + bandwidth offset + core
        /// height + children vertical offset + child height. Its width is the largest of the
        /// bandwidth box width, the core width, and the child width + cable box width + cable box
        /// offset.
        /// </summary>
        public Node CreateInitialLayoutNode()
        {
            _height = 0;
            _width = 0;

            if (_coreDevice.IsActingLikeSwitch)
            {
                // Reserved whenever the core acts like a switch; the box itself is only created
                // once an upstream unit also exists.
                _height += DiagramDimensions.BandwidthBoxes.Height + DiagramDimensions.BandwidthBoxOffset;
                _width += DiagramDimensions.BandwidthBoxes.Width;
            }

            _height += DiagramDimensions.FromType(_coreDevice).Height;
            _width = Math.Max(_width, DiagramDimensions.FromType(_coreDevice).Width);

            bool hasCableLengthEntity = false;
            double childrenMaxWidth = 0;
            foreach (var child in _children)
            {
                _height += DiagramDimensions.ChildrenVerticalOffset;
                _height += DiagramDimensions.FromType(child).Height;
                double childWidth = DiagramDimensions.FromType(child).Width;

                var daisyChain = TryGetDaisyChain(child);
                if (daisyChain is not null)
                {
                    // Each remote device sits one step further right than the node above it, so
                    // the row width grows by one offset per remote device.
                    foreach (var remoteDevice in daisyChain.RemoteDevices)
                    {
                        _height += DiagramDimensions.DaisyChainVerticalOffset;
                        _height += DiagramDimensions.FromType(remoteDevice).Height;
                        childWidth += DiagramDimensions.DaisyChainHorizontalOffset;
                    }
                }
                else
                {
                    // Any child without a daisy chain may get a cable length box to its left,
                    // which takes more room than the plain child indent.
                    hasCableLengthEntity = true;
                }
                childrenMaxWidth = Math.Max(childrenMaxWidth, childWidth);
            }

            double offsetWithLabelBox = hasCableLengthEntity
                ? DiagramDimensions.CableLengthsBoxes.Width + DiagramDimensions.CableBoxOffset
                : DiagramDimensions.ChildrenHorizontalOffset;

            _width = Math.Max(_width, childrenMaxWidth + offsetWithLabelBox);

            // The rectangle uses the default center; its position comes from the layout run.
            return _rootNode = new Node(CurveFactory.CreateRectangle(Width, Height, default), _coreDevice);
        }

        /// <summary>
        /// Adjust the bottom left corner of the root node after the layout has been scaled.
        /// </summary>
        public void ScaleRootNode()
        {
            // Does nothing before CreateInitialLayoutNode has stored a root node.
            if (_rootNode is not null)
            {
                // we need the correct Rectangle and not just Width Height
                InitialRect = new Rectangle(_rootNode.BoundingBox.Left, _rootNode.BoundingBox.Bottom, new Point(Width, Height));

                // Root is pushed down by the space that CreateBandwidthBox fills above it.
                double bandwidthBoxOffset = ShouldDisplayBandwidth
                    ? DiagramDimensions.BandwidthBoxOffset + DiagramDimensions.BandwidthBoxes.Height : 0;

                // Worked through: children are placed ChildrenHorizontalOffset right of the
                // shifted root. That puts them cable width + cable offset right of the reserved
                // area's left edge, and the cable box to their left then starts exactly at that
                // edge.
                double cablelengthOffset = HasAnyChildrenWithCableLength()
                    ? DiagramDimensions.CableLengthsBoxes.Width + DiagramDimensions.CableBoxOffset - DiagramDimensions.ChildrenHorizontalOffset : 0;

                var itemDimensions = DiagramDimensions.FromType(_coreDevice);

                // Shrinks to the core device's own size, then shifts it right for the cable boxes
                // and down below the bandwidth box space.
                _rootNode.BoundingBox = _rootNode.BoundingBox
                    .ResizeToTopLeft(itemDimensions.Width, itemDimensions.Height)
                    .MoveRight(cablelengthOffset)
                    .MoveDown(bandwidthBoxOffset);
            }
        }

        /// <summary>
        /// Picks the first neighbor whose layer number is lower than this unit's and stays null
        /// when there is none; the dictionary indexer throws if this unit or a neighbor is missing
        /// from layeredUnits.
        /// </summary>
        public void SetUpstreamUnit(Dictionary<StandaloneUnit, int> layeredUnits)
        {
            _upstreamUnit = NeighborUnits.FirstOrDefault(u => layeredUnits[u] < layeredUnits[this]);
        }

        /// <summary>
        /// Returns empty results before CreateInitialLayoutNode. Each call rebuilds both lists and
        /// replaces DependentNodes; edges come back as fixed segment lists rather than being left
        /// for routing.
        /// </summary>
        public ImmutableList<Node> CreateDependentNodesWithEdges(out ImmutableList<EdgeLayoutInfo> edges)
        {
            if (_rootNode is null)
            {
                edges = [];
                return [];
            }

            var createdNodes = new List<Node>();
            var createdEdges = new List<EdgeLayoutInfo>();

            CreateBottomConnectionObstacle(createdNodes);
            CreateBandwidthBox(createdNodes, createdEdges);
            CreateDependentNodes(createdNodes, createdEdges);

            edges = [.. createdEdges];
            _dependentNodes = [.. createdNodes];

            return _dependentNodes;
        }

        /// <summary>
        /// Attaches to the bandwidth box on whichever side has the higher layer number, falling
        /// back to the root node. Example: this unit in layer 2 and its peer in layer 1 link this
        /// unit's bandwidth box, or its root if it has none, to the peer's root; equal layers link
        /// the two roots. Returns null without a peer or before both roots exist.
        /// </summary>
        public Edge CreateEdgeWithPeer(Dictionary<StandaloneUnit, int> layers)
        {
            if (PeerUnit is null)
            {
                return null;
            }

            var sourceNode = (layers[this] > layers[PeerUnit] ? BandwidthBoxNode : null) ?? RootNode;
            var targetNode = (layers[this] < layers[PeerUnit] ? PeerUnit.BandwidthBoxNode : null) ?? PeerUnit.RootNode;

            return sourceNode is not null && targetNode is not null
                ? new Edge(sourceNode, targetNode)
                : null;
        }

        private void CreateBottomConnectionObstacle(List<Node> createdNodes)
        {
            // if there are no children, then RootNode will act as the obstacle, which we don't want -> the edges should get hidden
            // we add a new obstacle right below the RootNode -> the edge will be visible up to this point
            if (_children.IsEmpty)
            {
                createdNodes.Add(new(CurveFactory.CreateRectangle(
                    _rootNode.BoundingBox.ResizeToCenter(1, 1)
                    .MoveBelow(_rootNode.BoundingBox)
                    .MoveDown(1)), new object()));
            }
        }

        private void CreateBandwidthBox(List<Node> createdNodes, List<EdgeLayoutInfo> createdEdges)
        {
            if (ShouldDisplayBandwidth)
            {
                // ExtraData points back to this unit so the box can be traced to its owner.
                _bandwidthBox = new DiagramBandwidthBox(CoreDevice, UpstreamUnit.CoreDevice)
                { ExtraData = this };

                _bandwidthBox.CalculateBandwidth();

                // Placed centered above the root and BandwidthBoxOffset away from it, filling the
                // gap ScaleRootNode left by moving the root down.
                _bandwidthBoxNode = new Node(
                    CurveFactory.CreateRectangle(_rootNode.BoundingBox
                    .ResizeToTopLeft(DiagramDimensions.BandwidthBoxes.Width, DiagramDimensions.BandwidthBoxes.Height)
                    .AlignCenterWith(_rootNode.BoundingBox)
                    .MoveAbove(_rootNode.BoundingBox)
                    .MoveUp(DiagramDimensions.BandwidthBoxOffset)), _bandwidthBox);

                createdNodes.Add(_bandwidthBoxNode);

                // The edge is recorded between the core and upstream devices, but its single
                // segment only runs from the root center to the box center.
                createdEdges.Add(new(CoreDevice, UpstreamUnit.CoreDevice,
                [
                    new(PointToCoords(RootNode.Center), PointToCoords(BandwidthBoxNode.Center))
                ]));
            }
        }

        /// <summary>
        /// Stacks each child below the previous node, so a child that follows a daisy chain lands
        /// below that chain's last remote device. Children are left-aligned with the root and
        /// indented by ChildrenHorizontalOffset; remote devices are indented relative to the node
        /// above them.
        /// </summary>
        private void CreateDependentNodes(List<Node> createdNodes, List<EdgeLayoutInfo> createdEdges)
        {
            Node lastNode = _rootNode;
            foreach (var child in Children)
            {
                var itemDimension = DiagramDimensions.FromType(child);
                lastNode = new Node(CurveFactory.CreateRectangle(lastNode.BoundingBox.AlignLeftWith(_rootNode.BoundingBox)
                    .ResizeToTopLeft(itemDimension.Width, itemDimension.Height)
                    .MoveBelow(lastNode.BoundingBox)
                    .MoveDown(DiagramDimensions.ChildrenVerticalOffset)
                    .MoveRight(DiagramDimensions.ChildrenHorizontalOffset)), child);

                createdNodes.Add(lastNode);

                // The route leaves the middle of the child's left side, runs horizontally to a
                // bend point, then vertically to the root's top edge at half the indent, forming
                // an L inside the indent gap.
                var childOutCoords = new Coords(lastNode.BoundingBox.Left, (lastNode.BoundingBox.Bottom + lastNode.BoundingBox.Top) / 2);
                var rootInCoords = new Coords(_rootNode.BoundingBox.Left + DiagramDimensions.ChildrenHorizontalOffset / 2, _rootNode.BoundingBox.Top);
                var bendPoint = new Coords(rootInCoords.X, childOutCoords.Y);
                createdEdges.Add(
                    new(child, CoreDevice, 
                    [
                        new(childOutCoords, bendPoint),
                        new(bendPoint, rootInCoords)
                    ]));

                var daisyChain = TryGetDaisyChain(child);
                if (daisyChain is not null)
                {
                    var previousChild = child;
                    foreach (var remoteDevice in daisyChain.RemoteDevices)
                    {
                        itemDimension = DiagramDimensions.FromType(remoteDevice);

                        // One more indent step per remote device gives the staircase whose width
                        // CreateInitialLayoutNode counted.
                        var newNode = new Node(CurveFactory.CreateRectangle(lastNode.BoundingBox.MoveBelow()
                            .ResizeToTopLeft(itemDimension.Width, itemDimension.Height)
                            .MoveDown(DiagramDimensions.DaisyChainVerticalOffset)
                            .MoveRight(DiagramDimensions.DaisyChainHorizontalOffset)), remoteDevice);

                        var outCoords = new Coords(newNode.BoundingBox.Left, (newNode.BoundingBox.Bottom + newNode.BoundingBox.Top) / 2);
                        var inCoords = new Coords(lastNode.BoundingBox.Left + DiagramDimensions.DaisyChainHorizontalOffset / 2, lastNode.BoundingBox.Top);
                        var bp = new Coords(inCoords.X, outCoords.Y);
                        createdEdges.Add(
                            new(remoteDevice, previousChild, 
                            [
                                new(outCoords, bp),
                                new(bp, inCoords)
                            ]));

                        previousChild = remoteDevice;
                        lastNode = newNode;
                        createdNodes.Add(lastNode);
                    }
                    // Chain sources get no cable length box.
                    continue;
                }

                // create the LabelBox with the cable length
                if (child is DiagramEntity entity)
                {
                    CreateCableLengthBox(createdNodes, lastNode, entity);
                }
            }
        }

        /// <summary>
        /// The box is sized around the child's center, then moved to the left of the child and
        /// CableBoxOffset away, so it shares the child's vertical middle.
        /// </summary>
        private static void CreateCableLengthBox(List<Node> createdNodes, Node lastNode, DiagramEntity entity)
        {
            var cableLengthBox = new DiagramCableBox(entity.PropagationDelay);
            var cableLengthNode = new Node(CurveFactory.CreateRectangle(lastNode.BoundingBox
                .ResizeToCenter(DiagramDimensions.CableLengthsBoxes.Width, DiagramDimensions.CableLengthsBoxes.Height)
                .MoveBefore(lastNode.BoundingBox)
                .MoveLeft(DiagramDimensions.CableBoxOffset)), cableLengthBox);

            createdNodes.Add(cableLengthNode);
        }

        /// <summary>
        /// Only neighbors that are themselves unit cores are kept, so children and chain members
        /// drop out; the peer is likewise ignored when it has no unit.
        /// </summary>
        private void AssignStandaloneNeighbors(Dictionary<DiagramDevice, StandaloneUnit> deviceUnitPairs)
        {
            if (CoreDevice.Peer is not null && deviceUnitPairs.TryGetValue(CoreDevice.Peer, out StandaloneUnit peer))
            {
                _peerUnit = peer;
            }

            _neighborUnits = [.. CoreDevice.Neighbors
                .Where(n => deviceUnitPairs.ContainsKey(n))
                .Select(n => deviceUnitPairs[n])];
        }

        /// <summary>
        /// Matches by SourceDevice equality; returns null for plain children.
        /// </summary>
        private DaisyChain TryGetDaisyChain(DiagramDevice device)
        {
            return _daisyChains.FirstOrDefault(dc => dc.SourceDevice.Equals(device));
        }

        private static Coords PointToCoords(Point point)
        {
            return new Coords(point.X, point.Y);
        }

        /// <summary>
        /// Uses the same test as CreateInitialLayoutNode, so the shift here matches the width
        /// reserved there.
        /// </summary>
        private bool HasAnyChildrenWithCableLength()
        {
            return Children.Where(d => TryGetDaisyChain(d) is null).Any();
        }

        public override bool Equals(object obj)
        {
            // Units are equal when their core devices are equal.
            return obj is StandaloneUnit other && _coreDevice.Equals(other.CoreDevice);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(_rootNode);
        }

        public static class Factory
        {
            /// <summary>
            /// Each leaf is attached to its first neighbor. Under a switch-like neighbor it becomes
            /// a child; otherwise DaisyChain.FromDevice may turn it into a chain keyed by the
            /// returned source device. Devices claimed neither way become units with no children,
            /// and a leaf with no neighbors makes First throw.
            /// </summary>
            public static ImmutableList<StandaloneUnit> FromDeviceCollection(ICollection<DiagramDevice> devices)
            {
                var processedDevice = new HashSet<DiagramDevice>();
                var childItems = new Dictionary<DiagramDevice, List<DiagramDevice>>();
                var daisyChainItems = new Dictionary<DiagramDevice, List<DaisyChain>>();

                foreach (var device in devices.Where(d => d.IsLeaf))
                {
                    var parentDevice = device.Neighbors.First();
                    if (parentDevice.IsActingLikeSwitch)
                    {
                        AddDeviceOrCreateList(childItems, parentDevice, device);
                        processedDevice.Add(parentDevice);
                        processedDevice.Add(device);
                    }
                    else
                    {
                        var daisyChain = DaisyChain.FromDevice(device, out var sourceDevice);
                        if (daisyChain is not null && sourceDevice is not null)
                        {
                            AddDeviceOrCreateList(daisyChainItems, sourceDevice, daisyChain);
                            processedDevice.Add(sourceDevice);
                            processedDevice.Add(daisyChain.SourceDevice);
                            daisyChain.RemoteDevices.ForEach(rd => processedDevice.Add(rd));
                        }
                    }
                }

                // Except also drops duplicates; claimed parents and sources are excluded here
                // because they become units through the dictionary keys below.
                var standaloneDevices = devices.Except(processedDevice).Select(d => new StandaloneUnit(d, [], []));
                var units = childItems.Keys
                    .Union(daisyChainItems.Keys)
                    .Select(key =>
                    {
                        childItems.TryGetValue(key, out var list);
                        daisyChainItems.TryGetValue(key, out var dClist);
                        // A key may have children, chains or both; the missing side becomes an
                        // empty list.
                        return new StandaloneUnit(key, list ?? [], dClist ?? []);
                    }).ToImmutableList();

                var createdUnits = new List<StandaloneUnit>();
                createdUnits.AddRange(units);
                createdUnits.AddRange(standaloneDevices);

                var standaloneUnits = ImmutableList.Create([.. createdUnits]);

                // Keys and standalone devices are disjoint, since every key was added to
                // processedDevice, so ToDictionary finds no duplicate core devices.
                var deviceUnitPairs = standaloneUnits.ToDictionary(u => u.CoreDevice, u => u);
                // Neighbors can only be resolved once every unit exists, hence this second pass.
                standaloneUnits.ForEach(u => u.AssignStandaloneNeighbors(deviceUnitPairs));

                return standaloneUnits;
            }

            /// <summary>
            /// Appends to the list for the key, creating the list on first use.
            /// </summary>
            private static void AddDeviceOrCreateList<T>(Dictionary<DiagramDevice, List<T>> dict, DiagramDevice switchDevice, T childDevice)
            {
                if (dict.TryGetValue(switchDevice, out var list))
                {
                    list.Add(childDevice);
                }
                else
                {
                    dict[switchDevice] = [childDevice];
                }
            }
        }
    }
}
