/*
 * Holds one listener entity's connections and channel mappings, with optional stream names and
 * disconnected-stream formats keyed by ushort. Both collections are kept as passed, not copied.
 * MarkToUnbind therefore edits the caller's connection collection directly, leaving one
 * placeholder connection per unbound stream index.
 */
using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel
{
    public class ListenerConfiguration : IListenerConfiguration
    {
        public ListenerConfiguration(ICollection<IAvdeccConnection> connections, ICollection<ChannelMapping> channelMappings)
        {
            Connections = connections;
            ChannelMappings = channelMappings;
        }

        public ICollection<IAvdeccConnection> Connections { get; }

        public ICollection<ChannelMapping> ChannelMappings { get; }

        public Dictionary<ushort, string> StreamNames { get; init; }

        public Dictionary<ushort, ulong> DisconnectedStreamFormats { get; init; }

        /// <summary>
        /// Replaces the stream's connection with a talker-0 placeholder, which applying the
        /// configuration turns into an unbind of that listener stream.
        /// </summary>
        public void MarkToUnbind(ulong entityId, ushort listenerStreamIndex)
        {
            // ToList takes a snapshot first, because removing from Connections while enumerating
            // it would invalidate the enumeration. Every connection on that stream index is
            // removed, whatever its entity ID.
            foreach (var connection in Connections.Where(c => c.ListenerStreamIndex == listenerStreamIndex).ToList())
            {
                Connections.Remove(connection);
            }

            // The placeholder is built with its two trailing arguments as 0 and the
            // FastConnectInProgress status.
            Connections.Add(new AvdeccConnection(entityId, listenerStreamIndex, 0, 0)
            {
                Status = IAvdeccConnection.AvdeccConnectionStatus.FastConnectInProgress
            });
        }
    }
}
