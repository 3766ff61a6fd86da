/*
 * Carries only the Id of the entity reported offline.
 */
namespace Communication.Dto.Controller;

public record EntityOfflineEventDto(UInt64 Id);
