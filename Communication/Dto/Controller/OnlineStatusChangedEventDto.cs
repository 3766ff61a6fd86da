/*
 * Immutable event record pairing an Index with whether it is now online.
 */
namespace Communication.Dto.Controller;

public record OnlineStatusChangedEventDto(UInt32 Index, bool IsOnline);
