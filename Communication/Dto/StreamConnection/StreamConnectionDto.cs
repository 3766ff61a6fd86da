/*
 * Pairs a listener entity's stream with a talker entity's stream, plus a connection type.
 */
namespace Communication.Dto.StreamConnection;

public record StreamConnectionDto(
  ulong listenerEntityId,
  ushort listenerStreamIndex,
  ulong talkerEntityId,
  ushort talkerStreamIndex,
  StreamConnectionTypeDto connectionType);
