/*
 * Reports the name of one stream, identified by its entity id and index.
 */
namespace Communication.Interfaces.StreamName
{
    public class StreamNameReceivedEventArgs(ulong entityId, ushort streamIndex, string name) : EventArgs
    {
        public ulong EntityId { get; } = entityId;
        public ushort StreamIndex { get; } = streamIndex;
        public string Name { get; } = name;
    }
}
