/*
 * Identifies a stream connection by its listener and talker stream ids, with value equality from
 * the record struct. It can be built from a connection DTO and turned back into an id DTO.
 */
using Communication.Dto.StreamConnection;
using Model.Controller;

namespace Model.StreamConnections;

public readonly record struct StreamConnectionId(ListenerStreamId Listener, TalkerStreamId Talker)
{
    #region Logic

    /// <summary>
    /// True when the entity owns either end, so a device streaming to itself also matches.
    /// </summary>
    public bool ContainsDevice(EntityId entityId)
    {
        return Talker.EntityId == entityId || Listener.EntityId == entityId;
    }
    #endregion Logic

    #region Static

    public static StreamConnectionId FromConnectionDto(StreamConnectionDto dto)
    {
        return new StreamConnectionId(
                                      new ListenerStreamId( new EntityId( dto.listenerEntityId ), dto.listenerStreamIndex ),
                                      new TalkerStreamId( new EntityId( dto.talkerEntityId ), dto.talkerStreamIndex ) );
    }

    #endregion Static

    #region Conversion

    public StreamConnectionIdDto ToDto()
    {
        // Each stream index is cast to ushort to fit the DTO's fields.
        return new StreamConnectionIdDto(
                                         Listener.EntityId.Value,
                                         ( ushort )Listener.StreamIndex,
                                         Talker.EntityId.Value,
                                         ( ushort )Talker.StreamIndex );
    }
    #endregion Conversion
}
