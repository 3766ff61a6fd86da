/*
 * Message center entries: each log stamps its creation time, and each concrete class states
 * through IsRemembered whether it stands as a lasting condition. A clearing log overrides
 * FindLogsToClear to pick out of a given list the earlier logs it answers, matched by type and,
 * depending on the class, by entity, stream key, listener stream or system id; the base returns
 * nothing. MessageCenterLogWithConnectionClear<T> supplies listener-based matching for connection
 * set and clear pairs, and the BuildFromListenerInfo factories copy the talker details from the
 * matching set log.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ControllerServiceModel.MessageCenter
{
    public abstract class MessageCenterLog
    {
        /// <summary>
        /// Read from the local clock, with offset, when the object is constructed, so it is the
        /// moment the log object was built.
        /// </summary>
        public DateTimeOffset DateTimeOffset { get; } = DateTimeOffset.Now;
        /// <summary>
        /// Default for logs that clear nothing: an empty array, so callers can always enumerate the
        /// result. The overrides return a lazy Where query over the passed list, which reads the
        /// list only when enumerated; List&lt;T&gt; throws if the list is changed during that
        /// enumeration.
        /// </summary>
        public virtual IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
        {
            return Array.Empty<MessageCenterLog>();
        }
        public abstract bool IsRemembered { get; }
    }

    public abstract class MessageCenterLogWithText : MessageCenterLog
    {
        public string Text { get; }

        protected MessageCenterLogWithText(string text)
        {
            Text = text;
        }
    }

    public abstract class MessageCenterLogWithConnection : MessageCenterLog
    {
        public ulong ListenerEntityId { get; }
        public ushort ListenerStreamIndex { get; }
        public ulong TalkerEntityId { get; }
        public ushort TalkerStreamIndex { get; }
        public ushort AvbInterfaceIndex { get; }

        protected MessageCenterLogWithConnection(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex, ushort avbInterfaceIndex)
        {
            ListenerEntityId = listenerEntityId;
            ListenerStreamIndex = listenerStreamIndex;
            TalkerEntityId = talkerEntityId;
            TalkerStreamIndex = talkerStreamIndex;
            AvbInterfaceIndex = avbInterfaceIndex;
        }
    }

    public abstract class MessageCenterLogWithConnectionClear<T> : MessageCenterLogWithConnection where T : MessageCenterLogWithConnection
    {
        protected static IEnumerable<T> FindLogsMatchingListener(IEnumerable<MessageCenterLog> list, ulong listenerEntityId, ushort listenerStreamIndex)
        {
            // Matches on listener entity and listener stream index only, not on the talker; the
            // cast in Select cannot give null because Where has already checked the type. Example:
            // set logs for listener 0x10 stream 2 and listener 0x10 stream 3 give just the first
            // for (0x10, 2).
            return list.Where(item => item is T i && i.ListenerEntityId == listenerEntityId && i.ListenerStreamIndex == listenerStreamIndex).Select(i => i as T);
        }

        protected MessageCenterLogWithConnectionClear(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex, ushort avbInterfaceIndex) :
            base(listenerEntityId, listenerStreamIndex, talkerEntityId, talkerStreamIndex, avbInterfaceIndex) { }

        /// <summary>
        /// Clear logs built on this class are notices, not lasting states.
        /// </summary>
        public override bool IsRemembered => false;

        /// <summary>
        /// Selects every set log of type T for the same listener stream, whatever talker it named.
        /// </summary>
        public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
        {
            return FindLogsMatchingListener(list, ListenerEntityId, ListenerStreamIndex);
        }
    }

    public class EntityDiscoveredLog : MessageCenterLogWithEntity
    {
        public EntityDiscoveredLog(ulong entityId) : base(entityId) { }

        public override bool IsRemembered => false;
    }

    public class EntityOfflineLog : MessageCenterLogWithEntity
    {
        public EntityOfflineLog(ulong entityId) : base(entityId) { }

        public override bool IsRemembered => false;
        /// <summary>
        /// Set with object initializer syntax at creation; both default to false.
        /// </summary>
        public bool WasStreamingAudio { get; init; }
        public bool WasStreamingCRF { get; init; }
    }

    public class RedundancySameGptpGrandleaderLog : MessageCenterLogWithEntity
    {
        public RedundancySameGptpGrandleaderLog(ulong entityId) : base(entityId) { }

        public override bool IsRemembered => true;
    }

    public class ListenerConnectionsLostTalkerLog : MessageCenterLogWithEntity
    {
        public ListenerConnectionsLostTalkerLog(ulong entityId, ICollection<UInt32> streamIndexes) : base(entityId)
        {
            StreamIndexes = streamIndexes;
        }

        public ICollection<UInt32> StreamIndexes { get; }
        public override bool IsRemembered => true;

        /// <summary>
        /// Selects every ListenerConnectionsLostTalkerLog in the list, whatever its entity or
        /// stream indexes, and so includes this log itself if it is already there.
        /// </summary>
        public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
        {
            return list.Where(item => item is ListenerConnectionsLostTalkerLog);
        }
    }

    public class ListenerConnectionsLostTalkerLogClear : MessageCenterLogWithEntity
    {
        public ListenerConnectionsLostTalkerLogClear(ulong entityId) : base(entityId) { }

        public override bool IsRemembered => false;
        /// <summary>
        /// Matches by type only: the entity id is not compared, so one clear selects such logs for
        /// all entities.
        /// </summary>
        public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
        {
            return list.Where(item => item is ListenerConnectionsLostTalkerLog);
        }
    }

    public class RedundancySameGptpGrandleaderClearedLog : MessageCenterLogWithEntity
    {
        public RedundancySameGptpGrandleaderClearedLog(ulong entityId) : base(entityId) { }
        public override bool IsRemembered => false;

        /// <summary>
        /// Selects all RedundancySameGptpGrandleaderLog entries regardless of entity id.
        /// </summary>
        public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
        {
            return list.Where(item => item is RedundancySameGptpGrandleaderLog);
        }
    }

    public class ListenerConnectionLostTalkerSetLog : MessageCenterLogWithConnection
    {
        /// <summary>
        /// Both ends come from the connection and the interface from the argument; a null
        /// connection throws NullReferenceException while its ids are read.
        /// </summary>
        public ListenerConnectionLostTalkerSetLog(Datastore.Model.IAvdeccConnection connection, ushort avbInterfaceIndex) : base(connection.ListenerEntityId, connection.ListenerStreamIndex, connection.TalkerEntityId, connection.TalkerStreamIndex, avbInterfaceIndex) { }

        public override bool IsRemembered => true;
    }

    public class ListenerConnectionLostTalkerClearLog : MessageCenterLogWithConnectionClear<ListenerConnectionLostTalkerSetLog>
    {
        /// <summary>
        /// Returns null when the list is null or holds no set log for this listener stream;
        /// otherwise it copies the talker id, talker stream and AVB interface from the first match.
        /// Example: a set log for listener 0x10 stream 2 with talker 0x20 stream 1 on interface 0
        /// yields a clear log with those same five values.
        /// </summary>
        public static ListenerConnectionLostTalkerClearLog BuildFromListenerInfo(ulong listenerEntityId, ushort listenerStreamIndex, IEnumerable<MessageCenterLog> list)
        {
            if (list != null)
            {
                var log = FindLogsMatchingListener(list, listenerEntityId, listenerStreamIndex).FirstOrDefault();
                if (log != null)
                    return new ListenerConnectionLostTalkerClearLog(listenerEntityId, listenerStreamIndex, log.TalkerEntityId, log.TalkerStreamIndex, log.AvbInterfaceIndex);
            }

            return null;
        }

        public ListenerConnectionLostTalkerClearLog(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex, ushort avbInterfaceIndex) :
            base(listenerEntityId, listenerStreamIndex, talkerEntityId, talkerStreamIndex, avbInterfaceIndex)
        { }
    }

    public class StreamInputMsrpErrorSetLog : MessageCenterLogWithConnection
    {
        /// <summary>
        /// Same copy rule as ListenerConnectionLostTalkerSetLog: listener and talker come from the
        /// connection, the interface from the argument.
        /// </summary>
        public StreamInputMsrpErrorSetLog(Datastore.Model.IAvdeccConnection connection, ushort avbInterfaceIndex) : base(connection.ListenerEntityId, connection.ListenerStreamIndex, connection.TalkerEntityId, connection.TalkerStreamIndex, avbInterfaceIndex)
        { }

        public override bool IsRemembered => true;
    }

    public class StreamInputMsrpErrorClearedLog : MessageCenterLogWithConnectionClear<StreamInputMsrpErrorSetLog>
    {
        /// <summary>
        /// Same lookup as the lost-talker factory, but against StreamInputMsrpErrorSetLog entries;
        /// a null list or no match gives null.
        /// </summary>
        public static StreamInputMsrpErrorClearedLog BuildFromListenerInfo(ulong listenerEntityId, ushort listenerStreamIndex, IEnumerable<MessageCenterLog> list)
        {
            if (list != null)
            {
                var log = FindLogsMatchingListener(list, listenerEntityId, listenerStreamIndex).FirstOrDefault();
                if (log != null)
                    return new StreamInputMsrpErrorClearedLog(listenerEntityId, listenerStreamIndex, log.TalkerEntityId, log.TalkerStreamIndex, log.AvbInterfaceIndex);
            }

            return null;
        }

        public StreamInputMsrpErrorClearedLog(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex, ushort avbInterfaceIndex) :
            base(listenerEntityId, listenerStreamIndex, talkerEntityId, talkerStreamIndex, avbInterfaceIndex)
        { }
    }

    public class StreamInputNotLockedSetLog : MessageCenterLogWithStreamIndex
    {
        /// <summary>
        /// Compared with string equality when clearing, so two null keys also match.
        /// </summary>
        public string StreamKey { get; }
        public StreamInputNotLockedSetLog(ulong entityId, ushort streamIndex, string streamKey) : base(entityId, streamIndex) { StreamKey = streamKey; }

        public override bool IsRemembered => true;
    }

    public class StreamInputNotLockedClearedLog : MessageCenterLogWithStreamIndex
    {
        public string StreamKey { get; }
        public StreamInputNotLockedClearedLog(ulong entityId, ushort streamIndex, string streamKey) : base(entityId, streamIndex) { StreamKey = streamKey; }

        public override bool IsRemembered => false;

        /// <summary>
        /// Matches the entity id and StreamKey but not StreamIndex, so a set log with the same key
        /// on a different index is still selected.
        /// </summary>
        public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
        {
            return list.Where(item => item is StreamInputNotLockedSetLog i && i.EntityId == EntityId && i.StreamKey == StreamKey);
        }
    }

    public class MultipleClockDomainsError : MessageCenterLog
    {
        public ulong SystemId { get; }
        public string SystemName { get; }
        public MultipleClockDomainsError(ulong systemId, string systemName)
        {
            SystemId = systemId;
            SystemName = systemName;
        }
        public override bool IsRemembered => true;
    }

    public class MultipleClockDomainsErrorCleared : MessageCenterLog
    {
        public ulong SystemId { get; }
        public string SystemName { get; }
        public MultipleClockDomainsErrorCleared(ulong systemId, string systemName)
        {
            SystemId = systemId;
            SystemName = systemName;
        }
        public override bool IsRemembered => false;

        public override IEnumerable<MessageCenterLog> FindLogsToClear(List<MessageCenterLog> list)
        {
            // Only SystemId is compared; SystemName may differ between the error and its clear.
            return list.Where(item => item is MultipleClockDomainsError i && i.SystemId == this.SystemId);
        }
    }

    public class CaptureLibraryVersionLog : MessageCenterLogWithText
    {
        /// <summary>
        /// The version string is kept as Text.
        /// </summary>
        public CaptureLibraryVersionLog(string version) : base(version) { }

        public override bool IsRemembered => true;
    }

    public class NetworkInterfaceLog : MessageCenterLogWithText
    {
        /// <summary>
        /// The string passed is kept as Text.
        /// </summary>
        public NetworkInterfaceLog(string version) : base(version) { }
        public override bool IsRemembered => true;
    }

    public class EntityDowngradedToNonCalvetroLog : MessageCenterLogWithEntity
    {
        public EntityDowngradedToNonCalvetroLog(ulong entityId) : base(entityId) { }
        public override bool IsRemembered => false;
    }

    public class DebugSystemLog : MessageCenterLogWithText
    {
        /// <summary>
        /// Null when built with only a message; the two-argument constructor sets it.
        /// </summary>
        public ulong? EntityId { get; }

        public DebugSystemLog(string message) : base(message) { }
        public DebugSystemLog(ulong entityId, string message) : base(message)
        {
            EntityId = entityId;
        }
        public override bool IsRemembered => false;
    }
}
