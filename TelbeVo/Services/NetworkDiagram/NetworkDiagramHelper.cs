/*
 * Arranges standalone diagram units into horizontal rows after layout. Postprocess groups the
 * units into layers by vertical position and records each unit's layer index. It then changes
 * bounding boxes in place: odd layers shift right, each layer gets a common top edge, and units
 * without neighbors in the first layer are packed to the left.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using ViewModels.Network.Diagram;

namespace TelbeVo.Services.NetworkDiagram;

public static class NetworkDiagramHelper
{
    public static Dictionary<StandaloneUnit, int> Postprocess(ICollection<StandaloneUnit> standaloneUnits)
    {
        var layers = GroupItemsByLayers(standaloneUnits);

        var itemLayerMap = layers
            .Select((layer, index) => 
                layer.ToDictionary(u => u, _ => index))
            .SelectMany(d => d)
            .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

        ShuffleLayers(layers);
        AlignUnitsTop(layers);

        // The first layer is seeded by the smallest Bottom, which makes it the visual top row; for
        // empty input the fallback lets the method return without moving anything.
        var topUnits = layers.FirstOrDefault() ?? ImmutableList.Create<StandaloneUnit>();
        MoveEmptyGptpDomainsToFarLeft(topUnits);

        return itemLayerMap;
    }

    private static void MoveEmptyGptpDomainsToFarLeft(ImmutableList<StandaloneUnit> standaloneUnits)
    {
        var leftMostStandaloneUnit = standaloneUnits
                                         .Where(u => u.NeighborUnits.Any())
                                         .OrderBy(u => u.RootNode!.BoundingBox.Left)
                                         .FirstOrDefault();

        if (leftMostStandaloneUnit == null)
            return;

        var disconnectedDomains = standaloneUnits.Where(u => !u.NeighborUnits.Any()).ToList();

        var legitSpacing = DiagramDimensions.NodeSeparation;
        // Each disconnected unit reserves its width plus one NodeSeparation, and the run starts
        // that far left of the leftmost connected unit, so it ends exactly at that unit's Left.
        var totalWidth = disconnectedDomains.Sum(u => u.Width + legitSpacing);

        var currentLeft = leftMostStandaloneUnit.RootNode!.BoundingBox.Left - totalWidth;

        // Units with fewer dependent nodes go farthest left. For example, widths 50 and 30,
        // spacing 10 and an anchor Left of 200 give boxes from 100 to 160 and from 160 to 200.
        foreach (var domain in disconnectedDomains.OrderBy(u => u.DependentNodes.Count))
        {
            domain.RootNode!.BoundingBox =
                new Microsoft.Msagl.Core.Geometry.Rectangle(currentLeft, domain.RootNode.BoundingBox.Top,
                    currentLeft + domain.Width + legitSpacing, domain.RootNode.BoundingBox.Bottom);

            currentLeft += domain.Width + legitSpacing;
        }
    }

    private static void ShuffleLayers(ImmutableList<ImmutableList<StandaloneUnit>> layers)
    {
        // Layers count from zero, so layers 1, 3 and so on shift right by the switch width plus
        // the cable box width plus the offset; even layers are swapped for empty lists and stay in
        // place.
        layers
            .Select((layer, i) =>
                i % 2 != 1
                    ? ImmutableList.Create<StandaloneUnit>()
                    : layer
            )
            .ToList()
            .ForEach(layer => layer.ForEach(u =>
                u.RootNode!.BoundingBox = u.RootNode.BoundingBox.MoveRight(
                    DiagramDimensions.Switches.Width + DiagramDimensions.CableLengthsBoxes.Width +
                    DiagramDimensions.CableBoxOffset)));
    }

    private static void AlignUnitsTop(ImmutableList<ImmutableList<StandaloneUnit>> layers)
    {
        foreach (var layer in layers)
        {
            // The smallest Bottom is the layer's visual top, and each unit moves up to it while
            // keeping its height, so Bottoms of 10 and 25 both become 10.
            var layerCelling = layer
                               .Where(u => u.RootNode != null)
                               .Min(u => u.RootNode!.BoundingBox.Bottom);

            layer
                .Where(u => u.RootNode != null)
                .ToList()
                .ForEach(u =>
                    u.RootNode!.BoundingBox = new Microsoft.Msagl.Core.Geometry.Rectangle(
                        u.RootNode.BoundingBox.Left,
                        layerCelling,
                        u.RootNode.BoundingBox.Right,
                        layerCelling + u.RootNode.BoundingBox.Height
                    ));
        }
    }

    private static ImmutableList<ImmutableList<StandaloneUnit>> GroupItemsByLayers(ICollection<StandaloneUnit> standaloneUnits)
    {
        // Units are visited top to bottom and then left to right, and each unit not yet assigned
        // seeds a new layer.
        var allUnits = standaloneUnits
            .OrderBy(n => n.RootNode!.BoundingBox.Bottom)
            .ThenBy(n => n.RootNode!.BoundingBox.Left)
            .ToList();

        var visited = new HashSet<StandaloneUnit>();
        var layers = new List<ImmutableList<StandaloneUnit>>();

        foreach (var item in allUnits)
        {
            if (visited.Contains(item)) 
                continue;
                
            var currentY = item.RootNode!.BoundingBox.Bottom + item.Height / 2d;

            var halfHeight = (double)item.Height / 2;
            // The window is center plus or minus half the unit's Height, which is the range from
            // Bottom to Bottom plus Height.
            var minY = currentY - halfHeight;
            var maxY = currentY + halfHeight;

            var currentLayer = new List<StandaloneUnit>();
            // An unassigned unit joins when its center falls in the window. With a seed at Bottom
            // 0 and Height 100, a unit at Bottom 40 with Height 60 (center 70) joins, and one at
            // Bottom 90 with Height 40 (center 110) is left for a later layer.
            foreach (var other in allUnits.Where(other => !visited.Contains(other)))
            {
                var otherY = other.RootNode!.BoundingBox.Bottom + other.Height / 2d;
                if (!(otherY >= minY) || !(otherY <= maxY)) 
                    continue;
                    
                currentLayer.Add(other);
                visited.Add(other);
            }
                
            layers.Add(currentLayer
                .OrderBy(n => n.RootNode!.BoundingBox.Left)
                .ToArray()
                .ToImmutableList());
        }

        return layers.ToArray().ToImmutableList();
    }
}
