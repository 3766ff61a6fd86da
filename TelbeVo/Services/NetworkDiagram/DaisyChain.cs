/*
 * Traces a chain of devices from a leaf, each time stepping to the first neighbor not yet visited,
 * until it reaches a device that acts like a switch; that switch is returned separately and is not
 * part of the chain.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

using ViewModels.Network.Diagram;

namespace TelbeVo.Services.NetworkDiagram;

public sealed class DaisyChain
{
    private DaisyChain(HashSet<DiagramDevice> devices)
    {
        // Devices are added leaf first, so the last one sits next to the switch and becomes the
        // source; the others are reversed so they run from the source out to the leaf.
        RemoteDevices = devices.SkipLast(1).Reverse().ToImmutableList();
        SourceDevice = devices.Last();
    }

    public DiagramDevice SourceDevice { get; }

    public ImmutableList<DiagramDevice> RemoteDevices { get; }

    public static DaisyChain? FromDevice(DiagramDevice device,
        out DiagramDevice? switchDevice)
    {
        switchDevice = null;

        if (!device.IsLeaf)
        {
            return null;
        }

        var visitedNodes = new HashSet<DiagramDevice>();
        DiagramDevice? currentNode = device;

        while (currentNode is not null)
        {
            if (currentNode.IsActingLikeSwitch)
            {
                switchDevice = currentNode;
                return new DaisyChain(visitedNodes);
            }

            visitedNodes.Add(currentNode);

            currentNode = currentNode.Neighbors
                .Where(n => !visitedNodes.Contains(n))
                .FirstOrDefault();
        }

        return null;
    }
}
