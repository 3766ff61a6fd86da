/*
 * Event data that carries the updated collection of stream connection records after a change, as a
 * read-only view.
 */
using System;
using System.Collections.Generic;

namespace Model.StreamConnections;

public class StreamConnectionsCollectionChangedEventArgs : EventArgs
{
    public StreamConnectionsCollectionChangedEventArgs(IReadOnlyCollection<StreamConnection> updatedCollection)
    {
        UpdatedCollection = updatedCollection;
    }

    public IReadOnlyCollection<StreamConnection> UpdatedCollection
    {
        get;
    }
}
