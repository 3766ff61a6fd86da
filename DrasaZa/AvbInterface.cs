/*
 * Wraps an AVDECC controller AVB interface node as a datastore model, reading MAC address, clock
 * identity, propagation delay and AS path from its dynamic model; UpdateAsPath refreshes the path
 * later.
 */
using System.Collections.Generic;
using la.avdecc.entity.model;

namespace DrasaZa;

public class AvbInterface : ControllerServiceModel.Datastore.Model.IAvbInterface
{
    public List<ulong> AsPath { get; private set; } = new List<ulong>();

    public AvbInterface(la.avdecc.controller.model.AvbInterfaceNode avbInterface)
    {
        MacAddress = MacAddressUtil.ToULong(avbInterface.dynamicModel.macAddress);
        ClockIdentity = avbInterface.dynamicModel.clockIdentity.getValue();
        // Falls back to 1000 when the interface info is absent.
        PropagationDelay = avbInterface.dynamicModel.avbInterfaceInfo?.propagationDelay ?? 1000u;
        // Must run after ClockIdentity is set, because an empty path falls back to it.
        UpdateAsPath(avbInterface.dynamicModel.asPath);
    }

    public void UpdateAsPath(AsPath? asPath)
    {
        if (asPath != null)
        {
            AsPath = new List<ulong>();

            foreach (var asPathNode in asPath.sequence)
            {
                var asPathNodeValue = asPathNode.getValue();
                // Drops zeros and repeats of the last kept entry, so [A, A, 0, B] becomes [A, B].
                if (AsPath.Count > 0 && AsPath[^1] == asPathNodeValue)
                {
                    continue;
                }
                if (asPathNodeValue != 0)
                {
                    AsPath.Add(asPathNode.getValue());
                }
            }
        }

        // A null asPath keeps the previous list.
        if (AsPath.Count == 0)
        {
            AsPath.Add(ClockIdentity);
        }
    }

    public ulong MacAddress { get; }
    public uint PropagationDelay { get; internal set; }
    public ulong ClockIdentity { get; }
}
