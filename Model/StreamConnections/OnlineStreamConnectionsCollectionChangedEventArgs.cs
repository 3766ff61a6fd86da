/*
 * Event data that carries the updated collection of online stream connections after a change, as
 * the read-only view the raiser passed in.
 */
using System;
using System.Collections.Generic;

namespace Model.StreamConnections;

public class OnlineStreamConnectionsCollectionChangedEventArgs : EventArgs
{
    public OnlineStreamConnectionsCollectionChangedEventArgs(IReadOnlyCollection<OnlineStreamConnection> updatedCollection)
    {
        UpdatedCollection = updatedCollection;
    }

    public IReadOnlyCollection<OnlineStreamConnection> UpdatedCollection
    {
        get;
    }
}
