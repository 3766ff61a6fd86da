/*
 * How a stream connection changed: added, removed, or state updated.
 */
namespace Model.StreamConnections;

public enum StreamConnectionUpdatedType
{
    Added,
    Removed,
    StateUpdated
}
