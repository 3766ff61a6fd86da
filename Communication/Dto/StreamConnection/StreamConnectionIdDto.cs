/*
 * Identifies a stream connection by listener entity id and stream index plus talker entity id and
 * stream index.
 */
namespace Communication.Dto.StreamConnection;

public record StreamConnectionIdDto(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex);
