/*
 * Lays out a network diagram with MSAGL in two passes. First, each standalone unit becomes a
 * single node, and peer edges oriented away from grandmaster units link those nodes; a layered
 * layout then places them. Next, the units are postprocessed into layers, rescaled and given their
 * dependent nodes. Peer edges are then rebuilt from the layers and routed rectilinearly, with no
 * further node layout. Finally, node boxes and edge curves become item and edge layout records,
 * which are shifted so the smallest left and top are zero and then measured for total size.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.Msagl.Core.Geometry;
using Microsoft.Msagl.Core.Geometry.Curves;
using Microsoft.Msagl.Core.Layout;
using Microsoft.Msagl.Core.Routing;
using Microsoft.Msagl.Routing.Rectilinear;
using Microsoft.Msagl.Layout.Layered;
using Model.Controller;
using ViewModels.Network.Diagram;
using ViewModels.Services.Interfaces;
using RectilinearEdgeRouter = Microsoft.Msagl.Routing.Rectilinear.RectilinearEdgeRouter;

namespace TelbeVo.Services.NetworkDiagram;
public class MsaglNetworkDiagramLayoutService : INetworkDiagramLayoutService
{
    /// <summary>
    /// Filled by HandleItemsLayout and shifted by FixOffset; Arrange resets it on each call.
    /// </summary>
    private List<ItemLayoutInfo> _itemsLayout = new();

    private List<EdgeLayoutInfo> _edgesLayout = new();

    /// <summary>
    /// The units from the latest Arrange, exposed as DebugUnits; FixOffset shifts their InitialRect
    /// along with the items.
    /// </summary>
    private List<StandaloneUnit> _units = new();

    private double _totalWidth;

    private double _totalHeight;

    public DiagramLayoutInfo Arrange(List<DiagramDevice> devices)
    {
        // Reset first because the handlers append to these lists rather than replace them.
        _itemsLayout = new List<ItemLayoutInfo>();
        _edgesLayout = new List<EdgeLayoutInfo>();
        ArrangeItems(devices);

        return new DiagramLayoutInfo(_itemsLayout.ToArray(),
            _edgesLayout.ToArray(),
            _totalWidth,
            _totalHeight)
        {
            DebugUnits = _units
        };
    }

    private void ArrangeItems(List<DiagramDevice> devices)
    {
        var graph = new GeometryGraph();

        ArrangeStandaloneUnits(devices,
            graph,
            out var standaloneUnits);

        AddEdgesToStandaloneUnits(graph, standaloneUnits);

        // The layered layout runs only here, while each unit is still one node. Later steps add
        // nodes and edges but only route edges, so no node layout runs again.
        SetupInitialLayout(graph);

        PostprocessInitialLayout(standaloneUnits,
            out var layeredUnits);

        UpdateStandaloneUnitsSize(standaloneUnits);

        AddDependentNodesAndEdgesToStandaloneUnits(graph,
            standaloneUnits,
            out var extraEdges);

        // Runs after the dependent nodes are added, so those nodes are already in the graph when
        // the router runs.
        AddFinalEdges(graph, layeredUnits);

        HandleItemsLayout(graph);
        HandleEdgesLayout(graph, standaloneUnits, extraEdges);

        // Done before measuring, so the totals are the far right and bottom edges counted from
        // zero.
        FixOffset();

        _totalWidth = _itemsLayout.Select(i => i.Left + i.Width).Max();
        _totalHeight = _itemsLayout.Select(i => i.Top + i.Height).Max();
    }

    private void ArrangeStandaloneUnits(List<DiagramDevice> devices,
        GeometryGraph graph,
        out ImmutableList<StandaloneUnit> standaloneUnits)
    {
        standaloneUnits = StandaloneUnit.Factory.FromDeviceCollection(devices);

        standaloneUnits.ForEach(u => graph.Nodes.Add(u.CreateInitialLayoutNode()));
        _units = standaloneUnits.ToList();
    }

    private static void AddEdgesToStandaloneUnits(GeometryGraph graph, ImmutableList<StandaloneUnit> standaloneUnits)
    {
        // Grandmaster clock ids referenced by any unit. A unit counts as a grandmaster when its
        // own, second or internal switch clock id is in this set.
        var grandmastersClockId = new HashSet<ClockId>();

        var treeRerooting = new TreeRerooting<StandaloneUnit>();

        foreach (var u in standaloneUnits)
        {
            grandmastersClockId.Add(u.CoreDevice.GrandmasterClockId);

            treeRerooting.AddNode(u);

            // Peer links whose peer has no root node are left out of the tree.
            if (u.PeerUnit?.RootNode is not null)
            {
                treeRerooting.AddEdge(u, u.PeerUnit);
            }
        }

        // Reroot around units which are a grandmaster.
        foreach (var u in standaloneUnits.Where(u =>
                     grandmastersClockId.Contains(u.CoreDevice.ClockIdentity) ||
                     (u.CoreDevice is DiagramEntity {SecondClockIdentity: { } c} &&
                      grandmastersClockId.Contains(c)) ||
                     (u.CoreDevice is DiagramEntity e && grandmastersClockId.Contains(e.InternalSwitchClockId))))
        {
            var newRoot = treeRerooting.GetNewRoot(u);

            // Each parent-child pair reported for the new root becomes a directed edge between the
            // units' root nodes, and these edges drive the layering of the initial layout.
            foreach (var (parent, child) in treeRerooting.GetParents(newRoot))
            {
                graph.Edges.Add(new Edge(parent.RootNode, child.RootNode));
            }
        }
    }

    private static void SetupInitialLayout(GeometryGraph graph)
    {
        // Layered layout with compact packing and rectilinear edge routing; its node positions are
        // the input to the postprocessing step.
        var settings = new SugiyamaLayoutSettings
        {
            PackingMethod = PackingMethod.Compact,
            NodeSeparation = DiagramDimensions.NodeSeparation,
            LayerSeparation = 100,
            MaxNumberOfPassesInOrdering = 100,
            EdgeRoutingSettings = new EdgeRoutingSettings
            {
                EdgeRoutingMode = EdgeRoutingMode.Rectilinear,
                BundlingSettings = new BundlingSettings
                {
                    EdgeSeparation = 5
                },
                Padding = 5,
                PolylinePadding = 5
            }
        };

        new LayeredLayout(graph, settings).Run();
    }

    private void PostprocessInitialLayout(ImmutableList<StandaloneUnit> standaloneUnits,
        out Dictionary<StandaloneUnit, int> layeredUnits)
    {
        // Maps each unit to a layer number; each unit then sets its upstream unit from that map.
        layeredUnits = NetworkDiagramHelper.Postprocess(standaloneUnits);

        foreach (var u in standaloneUnits)
        {
            u.SetUpstreamUnit(layeredUnits);
        }
    }

    private static void UpdateStandaloneUnitsSize(ImmutableList<StandaloneUnit> standaloneUnits)
    {
        // Rescales each unit's root node after the initial layout and before its dependent nodes
        // are created.
        standaloneUnits.ForEach(u => u.ScaleRootNode());
    }

    private static void AddDependentNodesAndEdgesToStandaloneUnits(GeometryGraph graph,
        ImmutableList<StandaloneUnit> standaloneUnits,
        out ImmutableList<EdgeLayoutInfo> edges)
    {
        // The unit-level edges from the initial layout are dropped here; AddFinalEdges builds the
        // final peer edges again from the layers.
        graph.Edges.Clear();

        var edgesTemp = new List<EdgeLayoutInfo>();

        foreach (var u in standaloneUnits)
        {
            // Each unit returns its extra nodes plus ready-made edge layouts. Those edges bypass
            // the graph and router; HandleEdgesLayout appends them as they are, and FixOffset
            // still shifts them.
            var dependentNodes = u.CreateDependentNodesWithEdges(out var edgeLayoutInfos);
            edgesTemp.AddRange(edgeLayoutInfos);

            foreach (var n in dependentNodes)
            {
                graph.Nodes.Add(n);
            }
        }

        edges = ImmutableList.Create(edgesTemp.ToArray());
    }

    private static void AddFinalEdges(GeometryGraph graph, Dictionary<StandaloneUnit, int> layers)
    {
        foreach (var u in layers.Keys)
        {
            // A null result adds no edge for this unit.
            var edge = u.CreateEdgeWithPeer(layers);

            if (edge is not null)
            {
                graph.Edges.Add(edge);
            }
        }

        // Routes every edge now in the graph rectilinearly around the placed nodes, keeping
        // DiagramDimensions.EdgeMargin as the margin.
        new RectilinearEdgeRouter(graph, DiagramDimensions.EdgeMargin, 0, false).Run();
    }

    private void HandleItemsLayout(GeometryGraph graph)
    {
        // Only nodes that carry a DiagramItem become item layouts. MSAGL's Bottom is the smaller Y
        // of the box and is stored as the item's Top, which FixOffset later shifts to zero.
        foreach (Node node in graph.Nodes.Where(n => n.UserData is DiagramItem))
        {
            Rectangle box = node.BoundingBox;
            _itemsLayout.Add(new ItemLayoutInfo((DiagramItem) node.UserData, box.Left, box.Bottom, box.Width,
                box.Height));
        }
    }

    private void HandleEdgesLayout(GeometryGraph graph, ImmutableList<StandaloneUnit> standaloneUnits,
        ImmutableList<EdgeLayoutInfo> extraEdges)
    {
        // Edges whose two ends don't both resolve to a device are skipped. Each curve is flattened
        // into point lists: a line gives its start and end; a cubic Bezier gives its start, its
        // control points B(1) and B(2), and its end; a composite curve gives one entry per
        // segment.
        foreach (Edge edge in graph.Edges)
        {
            if (ResolveEdgeDevices(edge, out var sourceDevice, out var targetDevice))
            {
                var e = new List<EdgeCoordinates>();

                if (edge.Curve is LineSegment l)
                {
                    e.Add(new EdgeCoordinates(PointToCoords(l.Start),
                        PointToCoords(l.End)));
                }
                else if (edge.Curve is CubicBezierSegment b)
                {
                    e.Add(new EdgeCoordinates(PointToCoords(b.Start),
                        PointToCoords(b.B(1)),
                        PointToCoords(b.B(2)),
                        PointToCoords(b.End)));
                }
                else if (edge.Curve is Curve c)
                {
                    e.AddRange(c.Segments.Select(s =>
                    {
                        if (s is LineSegment ls)
                        {
                            return new EdgeCoordinates(PointToCoords(ls.Start),
                                PointToCoords(ls.End));
                        }
                        else if (s is CubicBezierSegment bs)
                        {
                            return new EdgeCoordinates(PointToCoords(bs.Start),
                                PointToCoords(bs.B(1)),
                                PointToCoords(bs.B(2)),
                                PointToCoords(bs.End));
                        }
                        else
                        {
                            return new EdgeCoordinates(PointToCoords(s.Start),
                                PointToCoords(s.End));
                        }

                    }).ToList().AsReadOnly());
                }
                else
                {
                    // Any other curve type is reduced to a straight line between its start and
                    // end.
                    e.Add(new EdgeCoordinates(PointToCoords(edge.Curve.Start), PointToCoords(edge.Curve.End)));
                }

                AddLineFromEdgeToCenterOfBandwidthBox(edge, e);

                _edgesLayout.Add(new EdgeLayoutInfo(sourceDevice, targetDevice, e));
            }
        }

        // Dependent-node edges come last and were never routed; FixOffset still applies the offset
        // to them.
        _edgesLayout.AddRange(extraEdges);
    }

    private static void AddLineFromEdgeToCenterOfBandwidthBox(Edge e,
        List<EdgeCoordinates> edges)
    {
        // Prepends a segment from the box center to where the routed edge starts, so the line
        // begins inside the box. With no routed segments, it becomes a zero-length segment at the
        // center.
        if (e.Source.UserData is DiagramBandwidthBox)
        {
            edges.Insert(0, new EdgeCoordinates(PointToCoords(e.Source.BoundingBox.Center),
                edges.FirstOrDefault()?.P0 ?? PointToCoords(e.Source.BoundingBox.Center)));
        }
    }

    private void FixOffset()
    {
        // Shifts items, edges and unit rectangles by the smallest Left and Top so the diagram
        // starts at (0, 0); for example, items at Left 40 and 120 move to 0 and 80. Nothing
        // happens when there are no items.
        if (_itemsLayout.Count > 0)
        {
            var xOffset = _itemsLayout.Min(i => i.Left);
            var yOffset = _itemsLayout.Min(i => i.Top);

            _itemsLayout.ForEach(i => i.ApplyOffset(-xOffset, -yOffset));
            _edgesLayout.ForEach(el => el.ApplyOffset(-xOffset, -yOffset));
            // The rectangle is rebuilt from left, bottom and a size point; only the corner moves,
            // and width and height stay the same.
            _units.ForEach(u => u.InitialRect = new Rectangle(u.InitialRect.Left - xOffset,
                u.InitialRect.Bottom - yOffset,
                new Point(u.InitialRect.Width, u.InitialRect.Height)));
        }
    }

    private static Coords PointToCoords(Point point) => new(point.X, point.Y);

    private bool ResolveEdgeDevices(Edge edge,
        [MaybeNullWhen(false)] out DiagramDevice sourceDevice,
        [MaybeNullWhen(false)] out DiagramDevice targetDevice)
    {
        // A bandwidth box stands for its unit's core device, found through ExtraData; any other
        // user data counts only if it is a DiagramDevice.
        sourceDevice = edge.Source.UserData is DiagramBandwidthBox s
            ? (s.ExtraData as StandaloneUnit)?.CoreDevice
            : edge.Source.UserData as DiagramDevice;

        targetDevice = edge.Target.UserData is DiagramBandwidthBox t
            ? (t.ExtraData as StandaloneUnit)?.CoreDevice
            : edge.Target.UserData as DiagramDevice;

        return sourceDevice != null &&
               targetDevice != null;
    }
}
